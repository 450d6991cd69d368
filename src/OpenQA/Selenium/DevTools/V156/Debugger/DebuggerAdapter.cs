namespace OpenQA.Selenium.DevTools.V156.Debugger
{
    /// <summary>
    /// Represents the Debugger domain of DevTools protocol 156 for one session.
    /// </summary>
    public class DebuggerAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebuggerAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public DebuggerAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
