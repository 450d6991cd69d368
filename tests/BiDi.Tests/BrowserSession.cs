using OpenQA.Selenium.BiDi.Session;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OpenQA.Selenium.BiDi.Tests;

/// <summary>
/// A session in the browser behind the chromedriver that BIDI_URL names; prompts stay open until a
/// command handles them. Disposing ends the session.
/// </summary>
internal sealed class BrowserSession : IAsyncDisposable
{
    public static string Url => Environment.GetEnvironmentVariable("BIDI_URL") ?? "ws://127.0.0.1:9515/session";

    private BrowserSession(BiDi bidi)
    {
        BiDi = bidi;
    }

    public BiDi BiDi { get; }

    public static async Task<BrowserSession> StartAsync()
    {
        var bidi = await BiDi.ConnectAsync(Url);
        await bidi.Session.NewAsync(new CapabilitiesRequest
        {
            AlwaysMatch = new CapabilityRequest { UnhandledPromptBehavior = new UserPromptHandler { Default = UserPromptHandlerType.Ignore } },
        });
        return new BrowserSession(bidi);
    }

    public async ValueTask DisposeAsync()
    {
        await BiDi.Session.EndAsync();
        await BiDi.DisposeAsync();
    }
}
