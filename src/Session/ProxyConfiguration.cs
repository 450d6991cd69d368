namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents the proxy a browser uses; each kind is told apart on the wire by its "proxyType"
/// (see <see cref="Json.Converters.ProxyConfigurationConverter"/>).
/// </summary>
public abstract record ProxyConfiguration
{
}
