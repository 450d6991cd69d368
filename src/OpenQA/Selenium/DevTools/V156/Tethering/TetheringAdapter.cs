namespace OpenQA.Selenium.DevTools.V156.Tethering
{
    /// <summary>
    /// Represents the Tethering domain of DevTools protocol 156 for one session.
    /// </summary>
    public class TetheringAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TetheringAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public TetheringAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
