namespace OpenQA.Selenium.DevTools.V156.LayerTree
{
    /// <summary>
    /// Represents the LayerTree domain of DevTools protocol 156 for one session.
    /// </summary>
    public class LayerTreeAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerTreeAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public LayerTreeAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
