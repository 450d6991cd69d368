namespace OpenQA.Selenium.DevTools.V156.Overlay
{
    /// <summary>
    /// Represents the Overlay domain of DevTools protocol 156 for one session.
    /// </summary>
    public class OverlayAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OverlayAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public OverlayAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
