namespace OpenQA.Selenium.DevTools.V156.Log
{
    /// <summary>
    /// Represents the Log domain of DevTools protocol 156 for one session.
    /// </summary>
    public class LogAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public LogAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
