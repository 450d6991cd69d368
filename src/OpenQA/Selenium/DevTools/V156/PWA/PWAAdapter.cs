namespace OpenQA.Selenium.DevTools.V156.PWA
{
    /// <summary>
    /// Represents the PWA domain of DevTools protocol 156 for one session.
    /// </summary>
    public class PWAAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PWAAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public PWAAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
