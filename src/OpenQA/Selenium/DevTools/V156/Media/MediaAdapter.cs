namespace OpenQA.Selenium.DevTools.V156.Media
{
    /// <summary>
    /// Represents the Media domain of DevTools protocol 156 for one session.
    /// </summary>
    public class MediaAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public MediaAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
