using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Input;

[JsonSerializable(typeof(PerformActionsParameters))]
[JsonSerializable(typeof(PerformActionsResult))]
[JsonSourceGenerationOptions(
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
internal partial class InputJsonSerializerContext : JsonSerializerContext;
