namespace OpenQA.Selenium.DevTools.V156.WebAudio
{
    /// <summary>
    /// Represents the WebAudio domain of DevTools protocol 156 for one session.
    /// </summary>
    public class WebAudioAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebAudioAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public WebAudioAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
