namespace OpenQA.Selenium.DevTools.V156.Profiler
{
    /// <summary>
    /// Represents the Profiler domain of DevTools protocol 156 for one session.
    /// </summary>
    public class ProfilerAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilerAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public ProfilerAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
