using System.Text.Json.Serialization.Metadata;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Communication;
using OpenQA.Selenium.BiDi.Script;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

/// <summary>
/// The commands of the browsingContext module.
/// </summary>
public sealed class BrowsingContextModule
{
    private readonly Broker _broker;
    private readonly SessionModule _session;

    internal BrowsingContextModule(Broker broker, SessionModule session)
    {
        _broker = broker;
        _session = session;
    }

    private static BrowsingContextJsonSerializerContext JsonContext => BrowsingContextJsonSerializerContext.Default;

    /// <summary>
    /// Brings a top-level context to the front.
    /// </summary>
    public Task<ActivateResult> ActivateAsync(BrowsingContext context, CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("browsingContext.activate", new ActivateParameters(context), JsonContext.ActivateParameters, JsonContext.ActivateResult, cancellationToken);
    }

    /// <summary>
    /// Takes a screenshot of a top-level context.
    /// </summary>
    public Task<CaptureScreenshotResult> CaptureScreenshotAsync(
        BrowsingContext context,
        ScreenshotOrigin? origin = null,
        ImageFormat? format = null,
        ClipRectangle? clip = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new CaptureScreenshotParameters(context) { Origin = origin, Format = format, Clip = clip };
        return _broker.ExecuteCommandAsync("browsingContext.captureScreenshot", parameters, JsonContext.CaptureScreenshotParameters, JsonContext.CaptureScreenshotResult, cancellationToken);
    }

    /// <summary>
    /// Closes a top-level context.
    /// </summary>
    public Task<CloseResult> CloseAsync(BrowsingContext context, bool? promptUnload = null, CancellationToken cancellationToken = default)
    {
        var parameters = new CloseParameters(context) { PromptUnload = promptUnload };
        return _broker.ExecuteCommandAsync("browsingContext.close", parameters, JsonContext.CloseParameters, JsonContext.CloseResult, cancellationToken);
    }

    /// <summary>
    /// Opens a new tab or window.
    /// </summary>
    public Task<CreateResult> CreateAsync(
        ContextType type,
        BrowsingContext? referenceContext = null,
        bool? background = null,
        UserContext? userContext = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new CreateParameters(type) { ReferenceContext = referenceContext, Background = background, UserContext = userContext };
        return _broker.ExecuteCommandAsync("browsingContext.create", parameters, JsonContext.CreateParameters, JsonContext.CreateResult, cancellationToken);
    }

    /// <summary>
    /// Lists the top-level contexts, or one context, with their children.
    /// </summary>
    public Task<GetTreeResult> GetTreeAsync(long? maxDepth = null, BrowsingContext? root = null, CancellationToken cancellationToken = default)
    {
        var parameters = new GetTreeParameters { MaxDepth = maxDepth, Root = root };
        return _broker.ExecuteCommandAsync("browsingContext.getTree", parameters, JsonContext.GetTreeParameters, JsonContext.GetTreeResult, cancellationToken);
    }

    /// <summary>
    /// Accepts or dismisses the prompt a context shows.
    /// </summary>
    public Task<HandleUserPromptResult> HandleUserPromptAsync(
        BrowsingContext context,
        bool? accept = null,
        string? userText = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new HandleUserPromptParameters(context) { Accept = accept, UserText = userText };
        return _broker.ExecuteCommandAsync("browsingContext.handleUserPrompt", parameters, JsonContext.HandleUserPromptParameters, JsonContext.HandleUserPromptResult, cancellationToken);
    }

    /// <summary>
    /// Finds the nodes that a locator matches.
    /// </summary>
    public Task<LocateNodesResult> LocateNodesAsync(
        BrowsingContext context,
        Locator locator,
        long? maxNodeCount = null,
        SerializationOptions? serializationOptions = null,
        IEnumerable<ISharedReference>? startNodes = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new LocateNodesParameters(context, locator)
        {
            MaxNodeCount = maxNodeCount,
            SerializationOptions = serializationOptions,
            StartNodes = startNodes is null ? null : [.. startNodes],
        };
        return _broker.ExecuteCommandAsync("browsingContext.locateNodes", parameters, JsonContext.LocateNodesParameters, JsonContext.LocateNodesResult, cancellationToken);
    }

    /// <summary>
    /// Loads a URL in a context.
    /// </summary>
    public Task<NavigateResult> NavigateAsync(BrowsingContext context, string url, ReadinessState? wait = null, CancellationToken cancellationToken = default)
    {
        var parameters = new NavigateParameters(context, url) { Wait = wait };
        return _broker.ExecuteCommandAsync("browsingContext.navigate", parameters, JsonContext.NavigateParameters, JsonContext.NavigateResult, cancellationToken);
    }

    /// <summary>
    /// Prints a context's document to PDF.
    /// </summary>
    public Task<PrintResult> PrintAsync(
        BrowsingContext context,
        bool? background = null,
        PrintMargin? margin = null,
        PrintOrientation? orientation = null,
        PrintPage? page = null,
        IEnumerable<object>? pageRanges = null,
        double? scale = null,
        bool? shrinkToFit = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new PrintParameters(context)
        {
            Background = background,
            Margin = margin,
            Orientation = orientation,
            Page = page,
            PageRanges = pageRanges is null ? null : [.. pageRanges],
            Scale = scale,
            ShrinkToFit = shrinkToFit,
        };
        return _broker.ExecuteCommandAsync("browsingContext.print", parameters, JsonContext.PrintParameters, JsonContext.PrintResult, cancellationToken);
    }

    /// <summary>
    /// Reloads a context's document.
    /// </summary>
    public Task<ReloadResult> ReloadAsync(BrowsingContext context, bool? ignoreCache = null, ReadinessState? wait = null, CancellationToken cancellationToken = default)
    {
        var parameters = new ReloadParameters(context) { IgnoreCache = ignoreCache, Wait = wait };
        return _broker.ExecuteCommandAsync("browsingContext.reload", parameters, JsonContext.ReloadParameters, JsonContext.ReloadResult, cancellationToken);
    }

    /// <summary>
    /// Sets or resets the viewport size and device pixel ratio of a top-level context. An argument
    /// left null is not sent; an <see cref="Optional{T}"/> holding null resets that setting.
    /// </summary>
    public Task<SetViewportResult> SetViewportAsync(
        BrowsingContext context,
        Optional<Viewport?>? viewport = null,
        Optional<double?>? devicePixelRatio = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new SetViewportParameters(context) { Viewport = viewport, DevicePixelRatio = devicePixelRatio };
        return _broker.ExecuteCommandAsync("browsingContext.setViewport", parameters, JsonContext.SetViewportParameters, JsonContext.SetViewportResult, cancellationToken);
    }

    /// <summary>
    /// Starts recording a context.
    /// </summary>
    public Task<StartScreencastResult> StartScreencastAsync(BrowsingContext context, CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("browsingContext.startScreencast", new StartScreencastParameters(context), JsonContext.StartScreencastParameters, JsonContext.StartScreencastResult, cancellationToken);
    }

    /// <summary>
    /// Stops the recording whose id startScreencast gave.
    /// </summary>
    public Task<StopScreencastResult> StopScreencastAsync(string screencast, CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("browsingContext.stopScreencast", new StopScreencastParameters(screencast), JsonContext.StopScreencastParameters, JsonContext.StopScreencastResult, cancellationToken);
    }

    /// <summary>
    /// Goes forward or, with a negative delta, back in a context's history.
    /// </summary>
    public Task<TraverseHistoryResult> TraverseHistoryAsync(BrowsingContext context, long delta, CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("browsingContext.traverseHistory", new TraverseHistoryParameters(context, delta), JsonContext.TraverseHistoryParameters, JsonContext.TraverseHistoryResult, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.contextCreated and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnContextCreatedAsync(Action<ContextCreatedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.contextCreated", JsonContext.ContextCreatedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.contextDestroyed and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnContextDestroyedAsync(Action<ContextDestroyedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.contextDestroyed", JsonContext.ContextDestroyedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.navigationStarted and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnNavigationStartedAsync(Action<NavigationStartedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.navigationStarted", JsonContext.NavigationStartedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.fragmentNavigated and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnFragmentNavigatedAsync(Action<FragmentNavigatedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.fragmentNavigated", JsonContext.FragmentNavigatedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.historyUpdated and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnHistoryUpdatedAsync(Action<HistoryUpdatedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.historyUpdated", JsonContext.HistoryUpdatedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.domContentLoaded and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnDomContentLoadedAsync(Action<DomContentLoadedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.domContentLoaded", JsonContext.DomContentLoadedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.load and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnLoadAsync(Action<LoadEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.load", JsonContext.LoadEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.downloadWillBegin and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnDownloadWillBeginAsync(Action<DownloadWillBeginEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.downloadWillBegin", JsonContext.DownloadWillBeginEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.downloadEnd and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnDownloadEndAsync(Action<DownloadEndEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.downloadEnd", JsonContext.DownloadEndEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.navigationAborted and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnNavigationAbortedAsync(Action<NavigationAbortedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.navigationAborted", JsonContext.NavigationAbortedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.navigationCommitted and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnNavigationCommittedAsync(Action<NavigationCommittedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.navigationCommitted", JsonContext.NavigationCommittedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.navigationFailed and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnNavigationFailedAsync(Action<NavigationFailedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.navigationFailed", JsonContext.NavigationFailedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.userPromptOpened and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnUserPromptOpenedAsync(Action<UserPromptOpenedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.userPromptOpened", JsonContext.UserPromptOpenedEventArgs, handler, cancellationToken);
    }

    /// <summary>
    /// Subscribes to browsingContext.userPromptClosed and calls <paramref name="handler"/> with each; unsubscribe
    /// with <see cref="SessionModule.UnsubscribeAsync"/>.
    /// </summary>
    public Task<Subscription> OnUserPromptClosedAsync(Action<UserPromptClosedEventArgs> handler, CancellationToken cancellationToken = default)
    {
        return OnEventAsync("browsingContext.userPromptClosed", JsonContext.UserPromptClosedEventArgs, handler, cancellationToken);
    }

    private async Task<Subscription> OnEventAsync<TEventArgs>(string method, JsonTypeInfo<TEventArgs> eventArgsTypeInfo, Action<TEventArgs> handler, CancellationToken cancellationToken)
    {
        var subscribed = await _session.SubscribeAsync([method], cancellationToken: cancellationToken).ConfigureAwait(false);
        _broker.AddEventHandler(subscribed.Subscription, method, eventArgsTypeInfo, handler);
        return subscribed.Subscription;
    }
}
