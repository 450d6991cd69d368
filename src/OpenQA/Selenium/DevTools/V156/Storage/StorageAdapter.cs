namespace OpenQA.Selenium.DevTools.V156.Storage
{
    /// <summary>
    /// Represents the Storage domain of DevTools protocol 156 for one session.
    /// </summary>
    public class StorageAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorageAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public StorageAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
