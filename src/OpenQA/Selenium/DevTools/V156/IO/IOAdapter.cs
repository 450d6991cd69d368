namespace OpenQA.Selenium.DevTools.V156.IO
{
    /// <summary>
    /// Represents the IO domain of DevTools protocol 156 for one session.
    /// </summary>
    public class IOAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IOAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public IOAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
