namespace OpenQA.Selenium.DevTools.V156.Inspector
{
    /// <summary>
    /// Represents the Inspector domain of DevTools protocol 156 for one session.
    /// </summary>
    public class InspectorAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectorAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public InspectorAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
