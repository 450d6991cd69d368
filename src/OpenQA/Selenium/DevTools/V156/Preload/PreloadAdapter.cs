namespace OpenQA.Selenium.DevTools.V156.Preload
{
    /// <summary>
    /// Represents the Preload domain of DevTools protocol 156 for one session.
    /// </summary>
    public class PreloadAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreloadAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public PreloadAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
