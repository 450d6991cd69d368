using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Result of the session.unsubscribe command.
/// </summary>
public record UnsubscribeResult : EmptyResult
{
}
