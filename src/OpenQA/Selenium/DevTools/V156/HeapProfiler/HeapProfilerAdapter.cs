namespace OpenQA.Selenium.DevTools.V156.HeapProfiler
{
    /// <summary>
    /// Represents the HeapProfiler domain of DevTools protocol 156 for one session.
    /// </summary>
    public class HeapProfilerAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeapProfilerAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public HeapProfilerAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
