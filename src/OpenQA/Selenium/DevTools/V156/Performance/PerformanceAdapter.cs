namespace OpenQA.Selenium.DevTools.V156.Performance
{
    /// <summary>
    /// Represents the Performance domain of DevTools protocol 156 for one session.
    /// </summary>
    public class PerformanceAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public PerformanceAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
