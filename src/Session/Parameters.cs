namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents empty parameters.
/// </summary>
public record Parameters
{
    /// <summary>
    /// Contains additional data that does not fit the rest of the parameters in the base record.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public AdditionalData AdditionalData { get; init; } = [];

    /// <summary>
    /// Unknown JSON properties are collected here on reading and written back as top-level members,
    /// so extra fields survive a round-trip.
    /// </summary>
    [System.Text.Json.Serialization.JsonExtensionData]
    public Dictionary<string, System.Text.Json.JsonElement>? RawAdditionalData { get; internal set; }
}
