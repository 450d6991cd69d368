namespace OpenQA.Selenium.DevTools.V156.Network
{
    /// <summary>
    /// Represents the Network domain of DevTools protocol 156 for one session.
    /// </summary>
    public class NetworkAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public NetworkAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
