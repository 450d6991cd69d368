namespace OpenQA.Selenium.DevTools.V156.WebAuthn
{
    /// <summary>
    /// Represents the WebAuthn domain of DevTools protocol 156 for one session.
    /// </summary>
    public class WebAuthnAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebAuthnAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public WebAuthnAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
