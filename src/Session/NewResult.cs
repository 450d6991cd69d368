using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Result of creating a new session.
/// </summary>
/// <param name="SessionId">The identifier of the created session.</param>
/// <param name="Capabilities">JSON Object containing capabilities offered.</param>
public record NewResult(string SessionId, CapabilityResponse Capabilities) : EmptyResult
{
}
