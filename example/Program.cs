/*
 * Drives a browser over WebDriver BiDi from start to end of one session. It checks status, opens a
 * session that accepts insecure certificates and leaves prompts unhandled, then subscribes to and
 * unsubscribes from an event. Next it loads an inline page in the first top-level context and
 * finds its heading, takes a screenshot, scrolls to trigger the page's alert and accepts it. It
 * then sets a geolocation permission and override before ending the session. Each event wait
 * registers its handler before the command that fires the event and gives up after ten seconds.
 */
using OpenQA.Selenium.BiDi;
using OpenQA.Selenium.BiDi.BrowsingContext;
using OpenQA.Selenium.BiDi.Emulation;
using OpenQA.Selenium.BiDi.Input;
using OpenQA.Selenium.BiDi.Permissions;
using OpenQA.Selenium.BiDi.Session;

// Falls back to a local endpoint when BIDI_URL is unset.
string url = Environment.GetEnvironmentVariable("BIDI_URL") ?? "ws://127.0.0.1:9515/session";
// await using closes the connection when the program ends, after the session has been ended below.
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
// Passes back the subscription id just returned, so only that subscription is removed.
await bidi.Session.UnsubscribeAsync([subscribed.Subscription]);
Console.WriteLine("unsubscribed");

// Takes the first top-level context from the tree; indexing throws if the tree is empty.
var tab = (await bidi.BrowsingContext.GetTreeAsync()).Contexts[0].Context;
// Escaping keeps quotes, spaces and the script intact inside the data URL; the tall div makes the
// page scrollable so the wheel action below can fire onscroll.
string page = "data:text/html," + Uri.EscapeDataString(
    "<h1 id='title'>Hello, BiDi</h1><div style='height:5000px'></div>" +
    "<script>window.onscroll = () => alert('scrolled to ' + scrollY)</script>");
// Continuations run asynchronously so the waiting code does not run on the thread that delivers
// the event; TrySetResult keeps only the first load event.
var loaded = new TaskCompletionSource<LoadEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
await bidi.BrowsingContext.OnLoadAsync(e => loaded.TrySetResult(e));
// Waiting for Complete can let the load event arrive before this returns, which is why the handler
// is registered first.
var navigated = await bidi.BrowsingContext.NavigateAsync(tab, page, ReadinessState.Complete);
Console.WriteLine($"navigated: {navigated.Navigation} {navigated.Url}");
var load = await loaded.Task.WaitAsync(TimeSpan.FromSeconds(10));
Console.WriteLine($"load event: navigation {load.Navigation} at {load.Timestamp}");

var located = await bidi.BrowsingContext.LocateNodesAsync(tab, new CssLocator("h1"));
// Single throws unless exactly one h1 was found.
var heading = located.Nodes.Single();
Console.WriteLine($"located: <{heading.Value?.LocalName} id={heading.Value?.Attributes?["id"]}> {heading.SharedId}");

var screenshot = await bidi.BrowsingContext.CaptureScreenshotAsync(tab);
Console.WriteLine($"screenshot: {Convert.FromBase64String(screenshot.Data).Length} bytes");

var prompted = new TaskCompletionSource<UserPromptOpenedEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
await bidi.BrowsingContext.OnUserPromptOpenedAsync(e => prompted.TrySetResult(e));
await bidi.Input.PerformActionsAsync(tab, [new WheelSourceActions("wheel", [new WheelScrollAction(10, 10, 0, 400)])]);
var alert = await prompted.Task.WaitAsync(TimeSpan.FromSeconds(10));
Console.WriteLine($"scrolled, then the page said: {alert.Message}");
// With the Ignore handler the alert stays open until this accepts it.
await bidi.BrowsingContext.HandleUserPromptAsync(tab, accept: true);

// The permission is set for the example.com origin, not for the data: page.
var granted = await bidi.Permissions.SetPermissionAsync(new PermissionDescriptor("geolocation"), PermissionState.Granted, "https://example.com");
Console.WriteLine($"permission: {granted}");
var overridden = await bidi.Emulation.SetGeolocationOverrideAsync(new GeolocationCoordinates(52.52, 13.405), [tab]);
Console.WriteLine($"geolocation override: {overridden}");

await bidi.Session.EndAsync();
Console.WriteLine("session ended");

// DevTools protocol 156: the domains of a session build each area's adapter on first read.
var devToolsDomains = new OpenQA.Selenium.DevTools.V156.DevToolsSessionDomains(new OpenQA.Selenium.DevTools.DevToolsSession());
Console.WriteLine($"devtools: {devToolsDomains.Page.GetType().FullName}, {devToolsDomains.Network.GetType().FullName}, {devToolsDomains.Runtime.GetType().FullName}");
