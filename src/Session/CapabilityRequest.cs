namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Capabilities asked for when a session is created.
/// </summary>
public record CapabilityRequest
{
    /// <summary>
    /// Whether untrusted and self-signed TLS certificates are accepted.
    /// </summary>
    public bool? AcceptInsecureCerts { get; init; }

    /// <summary>
    /// The name of the browser to start.
    /// </summary>
    public string? BrowserName { get; init; }

    /// <summary>
    /// The version of the browser to start.
    /// </summary>
    public string? BrowserVersion { get; init; }

    /// <summary>
    /// The platform the browser runs on.
    /// </summary>
    public string? PlatformName { get; init; }

    /// <summary>
    /// The proxy the browser uses.
    /// </summary>
    public ProxyConfiguration? Proxy { get; init; }

    /// <summary>
    /// How prompts that no command handles are treated.
    /// </summary>
    public UserPromptHandler? UnhandledPromptBehavior { get; init; }
}
