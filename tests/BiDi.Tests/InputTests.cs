/*
 * Runs wheel scroll actions through the input module on a page whose scroll handler shows the
 * scroll offset in an alert, so each scroll is observed as a user-prompt-opened event. Scrolls
 * from the viewport and from a located element both expect 300, a scroll from an unknown shared id
 * expects a BiDiException, and one offline test checks how a wheel source with default actions is
 * written.
 */
using System.Text.Json;
using OpenQA.Selenium.BiDi.BrowsingContext;
using OpenQA.Selenium.BiDi.Input;
using OpenQA.Selenium.BiDi.Script;
using static OpenQA.Selenium.BiDi.Tests.BrowsingContextEventTests;

namespace OpenQA.Selenium.BiDi.Tests;

public class InputTests
{
    /// <summary>
    /// The 5000px spacer makes the page tall enough to scroll by 300, and the handler reports
    /// scrollY, so the expected alert text is scrolled 300.
    /// </summary>
    private static readonly string TallPage = BrowsingContextTests.Page(
        "<div id='top' style='height:100px'>top</div><div style='height:5000px'></div>" +
        "<script>window.onscroll = () => alert('scrolled ' + scrollY)</script>");

    /// <summary>
    /// Scrolls the tall page down by 300 from <paramref name="origin"/>, and gives the message of
    /// the alert that its scroll handler opens.
    /// </summary>
    private static async Task<string> ScrollAsync(BiDi bidi, BrowsingContext.BrowsingContext tab, Func<Task<Origin>> origin)
    {
        var opened = new Recorder<UserPromptOpenedEventArgs>();
        // The handler is registered before the scroll runs, so the alert that the scroll opens is
        // recorded and not missed.
        await bidi.BrowsingContext.OnUserPromptOpenedAsync(opened.Handle);
        await bidi.BrowsingContext.NavigateAsync(tab, TallPage, ReadinessState.Complete);

        // The origin delegate runs only after navigation because an element origin needs a node
        // from the loaded page. The last argument, 300, is the amount the alert is expected to
        // report.
        var scroll = new WheelScrollAction(10, 10, 0, 300) { Origin = await origin() };
        await bidi.Input.PerformActionsAsync(tab, [new WheelSourceActions("wheel", [scroll])]);

        return (await opened.WaitForAsync(_ => true)).Message;
    }

    [Fact]
    public async Task WheelScrollFromTheViewportScrollsThePage()
    {
        await using var session = await BrowserSession.StartAsync();
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);

        Assert.Equal("scrolled 300", await ScrollAsync(session.BiDi, tab, () => Task.FromResult(Origin.Viewport)));
    }

    [Fact]
    public async Task WheelScrollFromAnElementScrollsThePage()
    {
        await using var session = await BrowserSession.StartAsync();
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);

        string message = await ScrollAsync(session.BiDi, tab, async () =>
        {
            // Single throws unless the selector matches exactly one node, and that node's shared
            // id becomes the scroll origin.
            var top = (await session.BiDi.BrowsingContext.LocateNodesAsync(tab, new CssLocator("#top"))).Nodes.Single();
            return Origin.FromElement(new SharedReference(top.SharedId!));
        });

        Assert.Equal("scrolled 300", message);
    }

    [Fact]
    public async Task WheelScrollFromAMissingElementFails()
    {
        await using var session = await BrowserSession.StartAsync();
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var scroll = new WheelScrollAction(0, 0, 0, 300) { Origin = Origin.FromElement(new SharedReference("no-such-node")) };

        await Assert.ThrowsAsync<BiDiException>(() => session.BiDi.Input.PerformActionsAsync(tab, [new WheelSourceActions("wheel", [scroll])]));
    }

    [Fact]
    public void WheelSourceWithDefaultActionsIsWrittenEmpty()
    {
        // Passing default for the actions is written as an empty array rather than as null or an
        // omitted member.
        var json = JsonSerializer.Serialize(new WheelSourceActions("wheel", default), InputJsonSerializerContext.Default.WheelSourceActions);

        Assert.Equal("""{"id":"wheel","actions":[]}""", json);
    }
}
