using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Result of ending a session with a BiDi endpoint.
/// </summary>
public record EndResult : EmptyResult
{
}
