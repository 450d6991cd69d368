namespace OpenQA.Selenium.DevTools.V156.Security
{
    /// <summary>
    /// Represents the Security domain of DevTools protocol 156 for one session.
    /// </summary>
    public class SecurityAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public SecurityAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
