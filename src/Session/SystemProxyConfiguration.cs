using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents a proxy configuration type that uses settings from system-level configuration.
/// </summary>
public record SystemProxyConfiguration: ProxyConfiguration
{
}
