namespace OpenQA.Selenium.DevTools.V156.Page
{
    /// <summary>
    /// Represents the Page domain of DevTools protocol 156 for one session.
    /// </summary>
    public class PageAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public PageAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
