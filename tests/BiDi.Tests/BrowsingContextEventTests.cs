/*
 * Tests the browsing context events against a live session. Each test registers Recorder handlers
 * through the On…Async calls before it runs the commands that raise the events, then waits on each
 * recorder for the event that matches the ids or urls those commands returned. Because Recorder
 * keeps every event, a wait also finds events that arrived before the wait began.
 */
using OpenQA.Selenium.BiDi.BrowsingContext;

namespace OpenQA.Selenium.BiDi.Tests;

public class BrowsingContextEventTests
{
    /// <summary>
    /// Keeps every event its handler gets, so a test can wait for one that it knows only later.
    /// </summary>
    internal sealed class Recorder<T>
    {
        /// <summary>
        /// Locked on itself, because Handle runs as events arrive while the test may be reading
        /// Count or scanning in WaitForAsync.
        /// </summary>
        private readonly List<T> _seen = [];
        /// <summary>
        /// Counts events not yet waited on. WaitForAsync uses it only to sleep until something new
        /// comes, and a match is always decided by scanning _seen.
        /// </summary>
        private readonly SemaphoreSlim _arrived = new(0);

        public void Handle(T e)
        {
            lock (_seen)
            {
                _seen.Add(e);
            }

            _arrived.Release();
        }

        public int Count
        {
            get
            {
                lock (_seen)
                {
                    return _seen.Count;
                }
            }
        }

        /// <summary>
        /// Returns the first recorded event, in arrival order, that matches, whether it came before
        /// or during the call. The event stays recorded, so a later wait can return it again.
        /// Throws TimeoutException when ten seconds pass without a match.
        /// </summary>
        public async Task<T> WaitForAsync(Func<T, bool> matches)
        {
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (true)
            {
                lock (_seen)
                {
                    // Scans the whole list on each pass, since a release may stand for an event
                    // that was already scanned or that does not match.
                    foreach (var e in _seen.Where(matches))
                    {
                        return e;
                    }
                }

                var left = deadline - DateTime.UtcNow;
                // The zero check comes first because WaitAsync rejects a negative timeout other
                // than minus one millisecond, which it reads as no limit. Every pass counts down
                // to the same deadline, so events that don't match do not extend the ten seconds.
                if (left <= TimeSpan.Zero || !await _arrived.WaitAsync(left))
                {
                    throw new TimeoutException($"No {typeof(T).Name} arrived that matches.");
                }
            }
        }
    }

    [Fact]
    public async Task ContextCreatedAndDestroyedArrive()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var created = new Recorder<ContextCreatedEventArgs>();
        var destroyed = new Recorder<ContextDestroyedEventArgs>();
        // Both handlers exist before the tab does, so neither event can slip past.
        await contexts.OnContextCreatedAsync(created.Handle);
        await contexts.OnContextDestroyedAsync(destroyed.Handle);

        var tab = (await contexts.CreateAsync(ContextType.Tab)).Context;
        var createdEvent = await created.WaitForAsync(e => e.Context == tab);
        await contexts.CloseAsync(tab);

        // A tab opened by CreateAsync is expected to have no original opener.
        Assert.Null(createdEvent.OriginalOpener);
        await destroyed.WaitForAsync(e => e.Context == tab);
    }

    [Fact]
    public async Task NavigationEventsCarryTheNavigationId()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var started = new Recorder<NavigationStartedEventArgs>();
        var committed = new Recorder<NavigationCommittedEventArgs>();
        var domContentLoaded = new Recorder<DomContentLoadedEventArgs>();
        var loaded = new Recorder<LoadEventArgs>();
        var fragment = new Recorder<FragmentNavigatedEventArgs>();
        await contexts.OnNavigationStartedAsync(started.Handle);
        await contexts.OnNavigationCommittedAsync(committed.Handle);
        await contexts.OnDomContentLoadedAsync(domContentLoaded.Handle);
        await contexts.OnLoadAsync(loaded.Handle);
        await contexts.OnFragmentNavigatedAsync(fragment.Handle);
        string page = BrowsingContextTests.Page("<p id='frag'>events</p>");

        // This navigation id ties the started, committed, domContentLoaded and load events to this
        // navigation and not to the fragment move that follows.
        var navigation = (await contexts.NavigateAsync(tab, page, ReadinessState.Complete)).Navigation;
        await contexts.NavigateAsync(tab, page + "#frag", ReadinessState.Complete);

        // These waits come after both navigations, and events that arrived earlier still match.
        await started.WaitForAsync(e => e.Navigation == navigation && e.Url == page);
        await committed.WaitForAsync(e => e.Navigation == navigation);
        await domContentLoaded.WaitForAsync(e => e.Navigation == navigation);
        await loaded.WaitForAsync(e => e.Navigation == navigation && e.Context == tab);
        // The fragment event is matched by url, as no navigation id is kept for it.
        await fragment.WaitForAsync(e => e.Url == page + "#frag");
    }

    [Fact]
    public async Task RefusedNavigationFails()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var failed = new Recorder<NavigationFailedEventArgs>();
        await contexts.OnNavigationFailedAsync(failed.Handle);

        // The test relies on nothing answering at this address, so NavigateAsync throws and a
        // failed event with the same url is expected.
        await Assert.ThrowsAsync<BiDiException>(() => contexts.NavigateAsync(tab, "http://127.0.0.1:1/", ReadinessState.Complete));

        await failed.WaitForAsync(e => e.Url == "http://127.0.0.1:1/");
    }

    [Fact]
    public async Task DownloadBeginsAndCompletes()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var willBegin = new Recorder<DownloadWillBeginEventArgs>();
        var ended = new Recorder<DownloadEndEventArgs>();
        await contexts.OnDownloadWillBeginAsync(willBegin.Handle);
        await contexts.OnDownloadEndAsync(ended.Handle);

        // The navigation turns into a download, which Chromium answers as an aborted navigation.
        await Assert.ThrowsAsync<BiDiException>(() => contexts.NavigateAsync(tab, "data:application/octet-stream,hello"));

        // The expected suggested name is download, since the data url carries no file name.
        Assert.Equal("download", (await willBegin.WaitForAsync(_ => true)).SuggestedFilename);
        // IsType fails unless the end event is the completed kind, and returns it typed so its
        // Filepath can be checked.
        var complete = Assert.IsType<DownloadCompleteEventArgs>(await ended.WaitForAsync(_ => true));
        Assert.False(string.IsNullOrEmpty(complete.Filepath));
    }

    [Fact]
    public async Task HandleUserPromptAcceptsAnOpenAlert()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var opened = new Recorder<UserPromptOpenedEventArgs>();
        var closed = new Recorder<UserPromptClosedEventArgs>();
        await contexts.OnUserPromptOpenedAsync(opened.Handle);
        await contexts.OnUserPromptClosedAsync(closed.Handle);

        var noPrompt = await Assert.ThrowsAsync<BiDiException>(() => contexts.HandleUserPromptAsync(tab, accept: true));
        // setTimeout puts the alert after the page's script run, so loading completes and
        // NavigateAsync returns. The session's Ignore prompt behavior then leaves the alert open
        // until HandleUserPromptAsync accepts it.
        await contexts.NavigateAsync(tab, BrowsingContextTests.Page("<script>setTimeout(() => alert('hi'), 0)</script>"), ReadinessState.Complete);
        var prompt = await opened.WaitForAsync(_ => true);
        await contexts.HandleUserPromptAsync(tab, accept: true);

        Assert.StartsWith("no such alert", noPrompt.Message);
        Assert.Equal(UserPromptType.Alert, prompt.Type);
        Assert.Equal("hi", prompt.Message);
        Assert.True((await closed.WaitForAsync(_ => true)).Accepted);
    }

    [Fact]
    public async Task UnsubscribedHandlerGetsNoMoreEvents()
    {
        await using var session = await BrowserSession.StartAsync();
        var contexts = session.BiDi.BrowsingContext;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);
        var dropped = new Recorder<LoadEventArgs>();
        var kept = new Recorder<LoadEventArgs>();
        var subscription = await contexts.OnLoadAsync(dropped.Handle);
        await contexts.OnLoadAsync(kept.Handle);

        // Besides the command, UnsubscribeAsync removes this subscription's handlers from the
        // broker once the command returns.
        await session.BiDi.Session.UnsubscribeAsync([subscription]);
        var navigation = (await contexts.NavigateAsync(tab, BrowsingContextTests.Page("<p>after</p>"), ReadinessState.Complete)).Navigation;

        // Waiting for kept first ensures the load event was delivered before dropped is checked
        // for none.
        await kept.WaitForAsync(e => e.Navigation == navigation);
        Assert.Equal(0, dropped.Count);
    }
}
