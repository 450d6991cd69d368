namespace OpenQA.Selenium.DevTools.V156.IndexedDB
{
    /// <summary>
    /// Represents the IndexedDB domain of DevTools protocol 156 for one session.
    /// </summary>
    public class IndexedDBAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IndexedDBAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public IndexedDBAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
