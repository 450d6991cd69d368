using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Permissions
{
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(SetPermissionCommandParameters))]
    [JsonSerializable(typeof(SetPermissionResult))]
    internal partial class PermissionsJsonSerializerContext : JsonSerializerContext
    {
    }
}
