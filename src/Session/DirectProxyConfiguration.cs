namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents a proxy configuration type that connects directly, with no proxy.
/// </summary>
public record DirectProxyConfiguration : ProxyConfiguration
{
}
