using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// The mode of a shadow root.
/// </summary>
[JsonConverter(typeof(Json.Converters.CamelCaseEnumConverter<Mode>))]
public enum Mode
{
    Open,
    Closed,
}
