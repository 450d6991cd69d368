namespace OpenQA.Selenium.DevTools.V156.Memory
{
    /// <summary>
    /// Represents the Memory domain of DevTools protocol 156 for one session.
    /// </summary>
    public class MemoryAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public MemoryAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
