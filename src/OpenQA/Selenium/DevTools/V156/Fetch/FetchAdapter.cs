namespace OpenQA.Selenium.DevTools.V156.Fetch
{
    /// <summary>
    /// Represents the Fetch domain of DevTools protocol 156 for one session.
    /// </summary>
    public class FetchAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FetchAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public FetchAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
