using System.Collections.Immutable;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

/// <summary>
/// A navigation in a browsing context, as navigation events report it.
/// </summary>
/// <param name="Context">The context that navigates.</param>
/// <param name="Navigation">The id of the navigation, as navigate returned it.</param>
/// <param name="Timestamp">When it happened, in milliseconds since the epoch.</param>
/// <param name="Url">The URL navigated to.</param>
public record NavigationInfo(BrowsingContext Context, string? Navigation, long Timestamp, string Url);

/// <summary>
/// Params of browsingContext.navigationStarted.
/// </summary>
public record NavigationStartedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.fragmentNavigated.
/// </summary>
public record FragmentNavigatedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.domContentLoaded.
/// </summary>
public record DomContentLoadedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.load.
/// </summary>
public record LoadEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.navigationAborted.
/// </summary>
public record NavigationAbortedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.navigationFailed.
/// </summary>
public record NavigationFailedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.navigationCommitted.
/// </summary>
public record NavigationCommittedEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.downloadWillBegin.
/// </summary>
/// <param name="SuggestedFilename">The file name the download is saved under.</param>
public record DownloadWillBeginEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url, string SuggestedFilename)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.downloadEnd; each kind is told apart on the wire by its "status".
/// </summary>
[JsonPolymorphic(TypeDiscriminatorPropertyName = "status")]
[JsonDerivedType(typeof(DownloadCanceledEventArgs), "canceled")]
[JsonDerivedType(typeof(DownloadCompleteEventArgs), "complete")]
public abstract record DownloadEndEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : NavigationInfo(Context, Navigation, Timestamp, Url);

/// <summary>
/// A download that was canceled.
/// </summary>
public record DownloadCanceledEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url)
    : DownloadEndEventArgs(Context, Navigation, Timestamp, Url);

/// <summary>
/// A download that completed.
/// </summary>
/// <param name="Filepath">Where the file was saved, if the browser tells.</param>
public record DownloadCompleteEventArgs(BrowsingContext Context, string? Navigation, long Timestamp, string Url, string? Filepath)
    : DownloadEndEventArgs(Context, Navigation, Timestamp, Url);

/// <summary>
/// Params of browsingContext.historyUpdated.
/// </summary>
public record HistoryUpdatedEventArgs(BrowsingContext Context, long Timestamp, string Url);

/// <summary>
/// Params of browsingContext.contextCreated.
/// </summary>
public record ContextCreatedEventArgs(
    ImmutableArray<BrowsingContextInfo>? Children,
    BrowsingContext Context,
    BrowsingContext? OriginalOpener,
    string Url,
    UserContext UserContext)
    : BrowsingContextInfo(Children, Context, OriginalOpener, Url, UserContext);

/// <summary>
/// Params of browsingContext.contextDestroyed.
/// </summary>
public record ContextDestroyedEventArgs(
    ImmutableArray<BrowsingContextInfo>? Children,
    BrowsingContext Context,
    BrowsingContext? OriginalOpener,
    string Url,
    UserContext UserContext)
    : BrowsingContextInfo(Children, Context, OriginalOpener, Url, UserContext);

/// <summary>
/// Params of browsingContext.userPromptOpened.
/// </summary>
/// <param name="Context">The context that shows the prompt.</param>
/// <param name="Handler">How the prompt will be handled if no command does.</param>
/// <param name="Message">The prompt's message.</param>
/// <param name="Type">The kind of prompt.</param>
public record UserPromptOpenedEventArgs(BrowsingContext Context, UserPromptHandlerType Handler, string Message, UserPromptType Type)
{
    /// <summary>
    /// The default text of a prompt.
    /// </summary>
    public string? DefaultValue { get; init; }
}

/// <summary>
/// Params of browsingContext.userPromptClosed.
/// </summary>
/// <param name="Context">The context that showed the prompt.</param>
/// <param name="Accepted">Whether the prompt was accepted.</param>
/// <param name="Type">The kind of prompt.</param>
public record UserPromptClosedEventArgs(BrowsingContext Context, bool Accepted, UserPromptType Type)
{
    /// <summary>
    /// The text entered into a prompt.
    /// </summary>
    public string? UserText { get; init; }
}
