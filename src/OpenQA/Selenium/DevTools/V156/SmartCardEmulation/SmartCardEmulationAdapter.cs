namespace OpenQA.Selenium.DevTools.V156.SmartCardEmulation
{
    /// <summary>
    /// Represents the SmartCardEmulation domain of DevTools protocol 156 for one session.
    /// </summary>
    public class SmartCardEmulationAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmartCardEmulationAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public SmartCardEmulationAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
