namespace OpenQA.Selenium.DevTools
{
    /// <summary>
    /// The domains of a DevTools protocol version, one adapter per area, for one session.
    /// </summary>
    public abstract class DevToolsSessionDomains
    {
    }
}
