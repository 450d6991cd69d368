namespace OpenQA.Selenium.DevTools.V156.Input
{
    /// <summary>
    /// Represents the Input domain of DevTools protocol 156 for one session.
    /// </summary>
    public class InputAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public InputAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
