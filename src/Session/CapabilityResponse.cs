namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Capabilities of the session the browser started.
/// </summary>
/// <param name="AcceptInsecureCerts">Whether untrusted and self-signed TLS certificates are accepted.</param>
/// <param name="BrowserName">The name of the browser.</param>
/// <param name="BrowserVersion">The version of the browser.</param>
/// <param name="PlatformName">The platform the browser runs on.</param>
/// <param name="SetWindowRect">Whether windows can be moved and resized.</param>
/// <param name="UserAgent">The browser's user agent string.</param>
public record CapabilityResponse(
    bool AcceptInsecureCerts,
    string? BrowserName,
    string? BrowserVersion,
    string? PlatformName,
    bool SetWindowRect,
    string? UserAgent)
{
    /// <summary>
    /// The proxy the browser uses.
    /// </summary>
    public ProxyConfiguration? Proxy { get; init; }

    /// <summary>
    /// How prompts that no command handles are treated.
    /// </summary>
    public UserPromptHandler? UnhandledPromptBehavior { get; init; }

    /// <summary>
    /// The WebSocket URL of the session, when one was asked for.
    /// </summary>
    public string? WebSocketUrl { get; init; }
}
