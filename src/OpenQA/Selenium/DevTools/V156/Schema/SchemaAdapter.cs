namespace OpenQA.Selenium.DevTools.V156.Schema
{
    /// <summary>
    /// Represents the Schema domain of DevTools protocol 156 for one session.
    /// </summary>
    public class SchemaAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchemaAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public SchemaAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
