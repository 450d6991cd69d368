namespace OpenQA.Selenium.DevTools
{
    /// <summary>
    /// A session with the DevTools protocol, which the domains and their adapters serve.
    /// </summary>
    public class DevToolsSession
    {
    }
}
