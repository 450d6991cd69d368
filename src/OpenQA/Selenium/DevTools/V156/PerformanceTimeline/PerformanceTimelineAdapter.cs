namespace OpenQA.Selenium.DevTools.V156.PerformanceTimeline
{
    /// <summary>
    /// Represents the PerformanceTimeline domain of DevTools protocol 156 for one session.
    /// </summary>
    public class PerformanceTimelineAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceTimelineAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public PerformanceTimelineAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
