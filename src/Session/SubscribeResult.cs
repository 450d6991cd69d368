using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Subscribe command result containing the subscription ID.
/// </summary>
/// <param name="Subscription">The ID of the subscription that was created.</param>
public record SubscribeResult(Subscription Subscription) : EmptyResult;
