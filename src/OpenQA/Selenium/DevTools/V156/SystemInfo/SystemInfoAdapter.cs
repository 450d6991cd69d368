namespace OpenQA.Selenium.DevTools.V156.SystemInfo
{
    /// <summary>
    /// Represents the SystemInfo domain of DevTools protocol 156 for one session.
    /// </summary>
    public class SystemInfoAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemInfoAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public SystemInfoAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
