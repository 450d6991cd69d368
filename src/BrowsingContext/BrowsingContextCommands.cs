using System.Collections.Immutable;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Script;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

/// <summary>
/// Parameters of browsingContext.activate.
/// </summary>
/// <param name="Context">The context to bring to the front.</param>
public record ActivateParameters(BrowsingContext Context) : Parameters;

/// <summary>
/// Result of browsingContext.activate.
/// </summary>
public record ActivateResult : EmptyResult;

/// <summary>
/// Parameters of browsingContext.captureScreenshot.
/// </summary>
/// <param name="Context">The top-level context to take the screenshot of.</param>
public record CaptureScreenshotParameters(BrowsingContext Context) : Parameters
{
    public ScreenshotOrigin? Origin { get; init; }
    public ImageFormat? Format { get; init; }
    public ClipRectangle? Clip { get; init; }
}

/// <summary>
/// Result of browsingContext.captureScreenshot.
/// </summary>
/// <param name="Data">The image, base64-encoded.</param>
public record CaptureScreenshotResult(string Data) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.close.
/// </summary>
/// <param name="Context">The top-level context to close.</param>
public record CloseParameters(BrowsingContext Context) : Parameters
{
    public bool? PromptUnload { get; init; }
}

/// <summary>
/// Result of browsingContext.close.
/// </summary>
public record CloseResult : EmptyResult;

/// <summary>
/// Parameters of browsingContext.create.
/// </summary>
/// <param name="Type">Whether the new context opens in a tab or a window.</param>
public record CreateParameters(ContextType Type) : Parameters
{
    public BrowsingContext? ReferenceContext { get; init; }
    public bool? Background { get; init; }
    public UserContext? UserContext { get; init; }
}

/// <summary>
/// Result of browsingContext.create.
/// </summary>
/// <param name="Context">The new context.</param>
public record CreateResult(BrowsingContext Context) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.getTree.
/// </summary>
public record GetTreeParameters : Parameters
{
    public long? MaxDepth { get; init; }
    public BrowsingContext? Root { get; init; }
}

/// <summary>
/// Result of browsingContext.getTree.
/// </summary>
/// <param name="Contexts">The top-level contexts, or the asked root, with their children.</param>
public record GetTreeResult(ImmutableArray<BrowsingContextInfo> Contexts) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.handleUserPrompt.
/// </summary>
/// <param name="Context">The context whose prompt is handled.</param>
public record HandleUserPromptParameters(BrowsingContext Context) : Parameters
{
    public bool? Accept { get; init; }
    public string? UserText { get; init; }
}

/// <summary>
/// Result of browsingContext.handleUserPrompt.
/// </summary>
public record HandleUserPromptResult : EmptyResult;

/// <summary>
/// Parameters of browsingContext.locateNodes.
/// </summary>
/// <param name="Context">The context to search.</param>
/// <param name="Locator">What to search for.</param>
public record LocateNodesParameters(BrowsingContext Context, Locator Locator) : Parameters
{
    public long? MaxNodeCount { get; init; }
    public SerializationOptions? SerializationOptions { get; init; }
    public ImmutableArray<ISharedReference>? StartNodes { get; init; }
}

/// <summary>
/// Result of browsingContext.locateNodes.
/// </summary>
/// <param name="Nodes">The nodes found.</param>
public record LocateNodesResult(ImmutableArray<NodeRemoteValue> Nodes) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.navigate.
/// </summary>
/// <param name="Context">The context to navigate.</param>
/// <param name="Url">The URL to load.</param>
public record NavigateParameters(BrowsingContext Context, string Url) : Parameters
{
    public ReadinessState? Wait { get; init; }
}

/// <summary>
/// Result of browsingContext.navigate.
/// </summary>
/// <param name="Navigation">The id of the navigation, if one started.</param>
/// <param name="Url">The URL navigated to.</param>
public record NavigateResult(string? Navigation, string Url) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.print.
/// </summary>
/// <param name="Context">The context to print.</param>
public record PrintParameters(BrowsingContext Context) : Parameters
{
    public bool? Background { get; init; }
    public PrintMargin? Margin { get; init; }
    public PrintOrientation? Orientation { get; init; }
    public PrintPage? Page { get; init; }
    public ImmutableArray<object>? PageRanges { get; init; }
    public double? Scale { get; init; }
    public bool? ShrinkToFit { get; init; }
}

/// <summary>
/// Result of browsingContext.print.
/// </summary>
/// <param name="Data">The PDF document, base64-encoded.</param>
public record PrintResult(string Data) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.reload.
/// </summary>
/// <param name="Context">The context to reload.</param>
public record ReloadParameters(BrowsingContext Context) : Parameters
{
    public bool? IgnoreCache { get; init; }
    public ReadinessState? Wait { get; init; }
}

/// <summary>
/// Result of browsingContext.reload.
/// </summary>
/// <param name="Navigation">The id of the navigation, if one started.</param>
/// <param name="Url">The URL reloaded.</param>
public record ReloadResult(string? Navigation, string Url) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.setViewport. A property left null is not sent; set to a null
/// value, it resets that setting.
/// </summary>
/// <param name="Context">The top-level context whose viewport is set.</param>
public record SetViewportParameters(BrowsingContext Context) : Parameters
{
    public Optional<Viewport?>? Viewport { get; init; }
    public Optional<double?>? DevicePixelRatio { get; init; }
}

/// <summary>
/// Result of browsingContext.setViewport.
/// </summary>
public record SetViewportResult : EmptyResult;

/// <summary>
/// Parameters of browsingContext.startScreencast.
/// </summary>
/// <param name="Context">The context to record.</param>
public record StartScreencastParameters(BrowsingContext Context) : Parameters;

/// <summary>
/// Result of browsingContext.startScreencast.
/// </summary>
/// <param name="Screencast">The id of the recording, which stopScreencast takes.</param>
/// <param name="Path">The path of the file the recording is written to.</param>
public record StartScreencastResult(string Screencast, string Path) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.stopScreencast.
/// </summary>
/// <param name="Screencast">The id of the recording to stop, as startScreencast gave it.</param>
public record StopScreencastParameters(string Screencast) : Parameters;

/// <summary>
/// Result of browsingContext.stopScreencast.
/// </summary>
/// <param name="Path">The path of the file the recording was written to.</param>
/// <param name="Error">Why writing the file failed; null when it did not.</param>
public record StopScreencastResult(string Path, string? Error) : EmptyResult;

/// <summary>
/// Parameters of browsingContext.traverseHistory.
/// </summary>
/// <param name="Context">The top-level context whose history is traversed.</param>
/// <param name="Delta">How many entries to go forward, or back when negative.</param>
public record TraverseHistoryParameters(BrowsingContext Context, long Delta) : Parameters;

/// <summary>
/// Result of browsingContext.traverseHistory.
/// </summary>
public record TraverseHistoryResult : EmptyResult;
