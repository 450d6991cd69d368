using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Emulation
{
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(SetGeolocationOverrideParameters))]
    [JsonSerializable(typeof(SetGeolocationOverrideResult))]
    internal partial class EmulationJsonSerializerContext : JsonSerializerContext
    {
    }
}
