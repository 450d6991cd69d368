namespace OpenQA.Selenium.DevTools.V156.Target
{
    /// <summary>
    /// Represents the Target domain of DevTools protocol 156 for one session.
    /// </summary>
    public class TargetAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public TargetAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
