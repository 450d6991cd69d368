/*
 * Runs the browsing context commands against a live browser session, plus two tests that only
 * serialize JSON and need no browser. Each live test starts its own session, takes the first tab
 * or creates one, and loads pages that Page builds as data urls. UrlAfterTraversalAsync polls
 * getTree when a command answers before its effect shows, and PngWidth reads the width back out of
 * screenshots.
 */
using System.Buffers.Binary;
using System.Text.Json;
using OpenQA.Selenium.BiDi.BrowsingContext;

namespace OpenQA.Selenium.BiDi.Tests;

public class BrowsingContextTests
{
    /// <summary>
    /// Percent-encodes the html so characters such as # or spaces stay inside the data url's body;
    /// left unencoded, a # would start a fragment. For example, &lt;p&gt; becomes %3Cp%3E.
    /// </summary>
    internal static string Page(string html) => "data:text/html," + Uri.EscapeDataString(html);

    /// <summary>
    /// Takes the first top-level context in the tree, and throws when the tree is empty.
    /// </summary>
    internal static async Task<BrowsingContext.BrowsingContext> FirstTabAsync(BiDi bidi)
    {
        return (await bidi.BrowsingContext.GetTreeAsync()).Contexts[0].Context;
    }

    /// <summary>
    /// The url getTree gives <paramref name="context"/> once it is <paramref name="expected"/>, or
    /// after five seconds: traverseHistory answers before the traversal ends.
    /// </summary>
    private static async Task<string> UrlAfterTraversalAsync(BiDi bidi, BrowsingContext.BrowsingContext context, string expected)
    {
        // Reads up to 51 times with 100 ms between reads, about five seconds in all. After the
        // last read the url is returned even if it is wrong, so the caller's assertion shows what
        // was seen.
        for (int attempt = 0; ; attempt++)
        {
            // Because the tree is rooted at the context, Single holds.
            string url = (await bidi.BrowsingContext.GetTreeAsync(root: context)).Contexts.Single().Url;
            if (url == expected || attempt == 50)
            {
                return url;
            }

            await Task.Delay(100);
        }
    }

    /// <summary>
    /// A PNG starts with an 8-byte signature followed by the IHDR chunk's 4-byte length and 4-byte
    /// type, so the width is the big-endian int at offset 16. A width of 300 reads as the bytes 00
    /// 00 01 2C.
    /// </summary>
    private static int PngWidth(string base64) => BinaryPrimitives.ReadInt32BigEndian(Convert.FromBase64String(base64).AsSpan(16, 4));

    [Fact]
    public async Task CreatedTabIsInTheTreeUntilClosed()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;

        var created = await contexts.CreateAsync(ContextType.Tab);
        // The tree is read before the close, so the new tab is still listed with its starting url.
        var tree = await contexts.GetTreeAsync();
        await contexts.CloseAsync(created.Context);
        var after = await contexts.GetTreeAsync();

        Assert.Equal("about:blank", tree.Contexts.Single(info => info.Context == created.Context).Url);
        Assert.DoesNotContain(after.Contexts, info => info.Context == created.Context);
    }

    [Fact]
    public async Task NavigateReloadAndTraverseHistory()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await FirstTabAsync(session.BiDi);
        string first = Page("<p>first</p>"), second = Page("<p>second</p>");

        var navigated = await contexts.NavigateAsync(tab, first, ReadinessState.Complete);
        // Reloading keeps the url but is expected to give a new navigation id.
        var reloaded = await contexts.ReloadAsync(tab, wait: ReadinessState.Complete);
        await contexts.NavigateAsync(tab, second, ReadinessState.Complete);
        // Goes back one history entry, from second to first.
        await contexts.TraverseHistoryAsync(tab, -1);

        Assert.False(string.IsNullOrEmpty(navigated.Navigation));
        Assert.Equal(first, navigated.Url);
        Assert.False(string.IsNullOrEmpty(reloaded.Navigation));
        Assert.Equal(first, await UrlAfterTraversalAsync(session.BiDi, tab, first));
    }

    [Fact]
    public async Task LocateNodesByCssAndXPath()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await FirstTabAsync(session.BiDi);
        await contexts.NavigateAsync(tab, Page("<p class='x' id='a'>1</p><p class='x' id='b'>2</p>"), ReadinessState.Complete);

        var byCss = await contexts.LocateNodesAsync(tab, new CssLocator("p.x"));
        var byXPath = await contexts.LocateNodesAsync(tab, new XPathLocator("//p[@class='x']"));
        // maxNodeCount caps the result, so only one of the two matches comes back.
        var limited = await contexts.LocateNodesAsync(tab, new CssLocator("p.x"), maxNodeCount: 1);

        Assert.Equal(["a", "b"], byCss.Nodes.Select(node => node.Value!.Attributes!["id"]));
        Assert.All(byCss.Nodes, node => Assert.Equal("p", node.Value!.LocalName));
        Assert.Equal(["a", "b"], byXPath.Nodes.Select(node => node.Value!.Attributes!["id"]));
        Assert.Single(limited.Nodes);
        // An unclosed bracket is not a valid CSS selector, and the remote end's error code begins
        // the exception message.
        var error = await Assert.ThrowsAsync<BiDiException>(() => contexts.LocateNodesAsync(tab, new CssLocator("p[")));
        Assert.StartsWith("invalid selector", error.Message);
    }

    [Fact]
    public async Task ScreenshotIsPngAndPrintIsPdf()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await FirstTabAsync(session.BiDi);
        await contexts.NavigateAsync(tab, Page("<h1>print me</h1>"), ReadinessState.Complete);

        var screenshot = await contexts.CaptureScreenshotAsync(tab);
        var pdf = await contexts.PrintAsync(tab);

        // The first four bytes of the PNG signature, and the first four of a PDF file, identify
        // each format.
        Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], Convert.FromBase64String(screenshot.Data)[..4]);
        Assert.Equal("%PDF"u8.ToArray(), Convert.FromBase64String(pdf.Data)[..4]);
    }

    [Fact]
    public async Task SetViewportSizesAndResetsTheViewport()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await FirstTabAsync(session.BiDi);

        await contexts.SetViewportAsync(tab, new Viewport(300, 200));
        int narrowed = PngWidth((await contexts.CaptureScreenshotAsync(tab)).Data);
        // An Optional set to null sends the viewport as null, which asks for a reset, so the width
        // afterwards differs from the 300 set before.
        await contexts.SetViewportAsync(tab, new Optional<Viewport?>(null));
        int reset = PngWidth((await contexts.CaptureScreenshotAsync(tab)).Data);

        Assert.Equal(300, narrowed);
        Assert.NotEqual(300, reset);
    }

    [Fact]
    public async Task ActivateBringsACreatedTabForward()
    {
        await using var session = await BrowserSession.StartAsync();
        var created = await session.BiDi.BrowsingContext.CreateAsync(ContextType.Tab);

        // Passes as long as activation raises no error.
        await session.BiDi.BrowsingContext.ActivateAsync(created.Context);
    }

    [Fact]
    public async Task ScreencastCommandsAreUnsupported()
    {
        await using var session = await BrowserSession.StartAsync();
        var tab = await FirstTabAsync(session.BiDi);

        var start = await Assert.ThrowsAsync<BiDiException>(() => session.BiDi.BrowsingContext.StartScreencastAsync(tab));
        // Stopping fails the same way, even for an id that no screencast has.
        var stop = await Assert.ThrowsAsync<BiDiException>(() => session.BiDi.BrowsingContext.StopScreencastAsync("no-such-screencast"));

        Assert.StartsWith("unsupported operation", start.Message);
        Assert.StartsWith("unsupported operation", stop.Message);
    }

    [Fact]
    public void ScreencastIdIsWrittenAndReadInTheWireForm()
    {
        var json = BrowsingContextJsonSerializerContext.Default;

        // Parsed from literal JSON, so no browser is needed; the id read here must come back
        // unchanged when serialized.
        var started = JsonSerializer.Deserialize("""{"screencast":"s1","path":"/tmp/a.webm"}""", json.StartScreencastResult)!;
        var stopped = JsonSerializer.Deserialize("""{"path":"/tmp/a.webm"}""", json.StopScreencastResult)!;

        Assert.Equal("""{"screencast":"s1"}""", JsonSerializer.Serialize(new StopScreencastParameters(started.Screencast), json.StopScreencastParameters));
        Assert.Equal("/tmp/a.webm", started.Path);
        Assert.Equal("/tmp/a.webm", stopped.Path);
        // A stop result with no error field leaves Error null.
        Assert.Null(stopped.Error);
    }

    [Fact]
    public void OptionalIsSentOnlyWhenSetAndThenAsItsPlainValue()
    {
        var json = BrowsingContextJsonSerializerContext.Default.SetViewportParameters;
        var context = new BrowsingContext.BrowsingContext("c");

        // An Optional left unset is left out of the JSON entirely.
        Assert.Equal("""{"context":"c"}""", JsonSerializer.Serialize(new SetViewportParameters(context), json));
        // Once set, even to null, the Optional is written as its bare value, and a
        // DevicePixelRatio of 2.0 is written as 2.
        Assert.Equal(
            """{"context":"c","viewport":null,"devicePixelRatio":2}""",
            JsonSerializer.Serialize(new SetViewportParameters(context) { Viewport = new Optional<Viewport?>(null), DevicePixelRatio = 2.0 }, json));
    }
}
