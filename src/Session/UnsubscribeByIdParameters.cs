using System.Collections.Immutable;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Parameters for unsubscribing from events by subscription ID.
/// </summary>
/// <param name="Subscriptions">A list of subscriptions to unsubscribe from.</param>
public record UnsubscribeByIdParameters(
    ImmutableArray<Subscription> Subscriptions
    ) : Parameters
{
}
