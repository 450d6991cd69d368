using System.Text.Json;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Result of a command that carries no data of its own; every result derives from it.
/// </summary>
public record EmptyResult
{
    /// <summary>
    /// Members of the result that no property of the record takes.
    /// </summary>
    [JsonExtensionData]
    [JsonInclude]
    public Dictionary<string, JsonElement>? RawAdditionalData { get; internal set; }

    /// <summary>
    /// The members of the result that no property of the record takes, by name.
    /// </summary>
    [JsonIgnore]
    public AdditionalData AdditionalData => new(RawAdditionalData);

    /// <summary>
    /// The members of the reply message beside its id, type and result.
    /// </summary>
    [JsonIgnore]
    public AdditionalData AdditionalMessageData { get; internal set; } = [];
}
