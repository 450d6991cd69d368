using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// Which shadow trees are serialized.
/// </summary>
[JsonConverter(typeof(Json.Converters.CamelCaseEnumConverter<ShadowTree>))]
public enum ShadowTree
{
    None,
    Open,
    All,
}
