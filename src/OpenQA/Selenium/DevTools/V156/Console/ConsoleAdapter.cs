namespace OpenQA.Selenium.DevTools.V156.Console
{
    /// <summary>
    /// Represents the Console domain of DevTools protocol 156 for one session.
    /// </summary>
    public class ConsoleAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsoleAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public ConsoleAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
