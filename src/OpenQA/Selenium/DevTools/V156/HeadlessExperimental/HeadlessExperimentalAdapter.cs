namespace OpenQA.Selenium.DevTools.V156.HeadlessExperimental
{
    /// <summary>
    /// Represents the HeadlessExperimental domain of DevTools protocol 156 for one session.
    /// </summary>
    public class HeadlessExperimentalAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeadlessExperimentalAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public HeadlessExperimentalAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
