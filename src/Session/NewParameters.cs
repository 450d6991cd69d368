using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Parameters for creating a new session.
/// </summary>
/// <param name="Capabilities">JSON Object containing capabilities offered.</param>
public record NewParameters(CapabilitiesRequest Capabilities) : Parameters
{
}
