namespace OpenQA.Selenium.DevTools.V156.WebMCP
{
    /// <summary>
    /// Represents the WebMCP domain of DevTools protocol 156 for one session.
    /// </summary>
    public class WebMCPAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebMCPAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public WebMCPAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
