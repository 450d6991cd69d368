namespace OpenQA.Selenium.DevTools.V156.ServiceWorker
{
    /// <summary>
    /// Represents the ServiceWorker domain of DevTools protocol 156 for one session.
    /// </summary>
    public class ServiceWorkerAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceWorkerAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public ServiceWorkerAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
