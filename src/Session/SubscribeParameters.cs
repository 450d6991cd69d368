using OpenQA.Selenium.BiDi.BrowsingContext;
using System.Collections.Immutable;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Parameters for the SubscribeAsync command.
/// </summary>
/// <param name="Events">The list of event names to subscribe to.</param>
/// <param name="Contexts">Specification of a list of browsing context ids that event will be subscribed to.</param>
/// <param name="UserContexts">Specification of a list of browser user context ids that event will be subscribed to.</param>
public record SubscribeParameters(
    ImmutableArray<string> Events,
    ImmutableArray<BrowsingContext.BrowsingContext>? Contexts,
    ImmutableArray<Browser.UserContext>? UserContexts
    ) : Parameters;
