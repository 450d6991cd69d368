namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents a proxy configuration type that takes its settings from a proxy auto-config file.
/// </summary>
/// <param name="ProxyAutoconfigUrl">The URL of the proxy auto-config file.</param>
public record PacProxyConfiguration(string ProxyAutoconfigUrl) : ProxyConfiguration
{
}
