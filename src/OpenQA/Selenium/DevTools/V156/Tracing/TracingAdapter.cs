namespace OpenQA.Selenium.DevTools.V156.Tracing
{
    /// <summary>
    /// Represents the Tracing domain of DevTools protocol 156 for one session.
    /// </summary>
    public class TracingAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TracingAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public TracingAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
