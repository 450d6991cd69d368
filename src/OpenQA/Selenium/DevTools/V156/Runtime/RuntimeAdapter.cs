namespace OpenQA.Selenium.DevTools.V156.Runtime
{
    /// <summary>
    /// Represents the Runtime domain of DevTools protocol 156 for one session.
    /// </summary>
    public class RuntimeAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RuntimeAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public RuntimeAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
