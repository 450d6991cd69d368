namespace OpenQA.Selenium.DevTools.V156.FindInPage
{
    /// <summary>
    /// Represents the FindInPage domain of DevTools protocol 156 for one session.
    /// </summary>
    public class FindInPageAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindInPageAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public FindInPageAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
