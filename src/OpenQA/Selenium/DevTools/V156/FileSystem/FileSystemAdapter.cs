namespace OpenQA.Selenium.DevTools.V156.FileSystem
{
    /// <summary>
    /// Represents the FileSystem domain of DevTools protocol 156 for one session.
    /// </summary>
    public class FileSystemAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileSystemAdapter"/> class for <paramref name="session"/>.
        /// </summary>
        public FileSystemAdapter(DevToolsSession session)
        {
            Session = session;
        }

        /// <summary>
        /// Gets the DevTools session this adapter serves.
        /// </summary>
        public DevToolsSession Session { get; }
    }
}
