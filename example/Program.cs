using OpenQA.Selenium.BiDi;
using OpenQA.Selenium.BiDi.Session;

string url = Environment.GetEnvironmentVariable("BIDI_URL") ?? "ws://127.0.0.1:9515/session";
await using var bidi = await BiDi.ConnectAsync(url);

var status = await bidi.Session.StatusAsync();
Console.WriteLine($"status: ready={status.Ready} message={status.Message}");

var session = await bidi.Session.NewAsync(new CapabilitiesRequest
{
    AlwaysMatch = new CapabilityRequest
    {
        AcceptInsecureCerts = true,
        UnhandledPromptBehavior = new UserPromptHandler { Default = UserPromptHandlerType.Ignore },
    },
});
Console.WriteLine($"session: {session.SessionId} {session.Capabilities.BrowserName} {session.Capabilities.BrowserVersion}");

var subscribed = await bidi.Session.SubscribeAsync(["browsingContext.load"]);
Console.WriteLine($"subscribed: {subscribed.Subscription.Value}");
await bidi.Session.UnsubscribeAsync([subscribed.Subscription]);
Console.WriteLine("unsubscribed");

await bidi.Session.EndAsync();
Console.WriteLine("session ended");
