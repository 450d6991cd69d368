using System.Text.Json;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Json.Converters;

/// <summary>
/// Writes and reads the members of <typeparamref name="TEnum"/> as camel-case strings, so
/// BeforeUnload goes out as "beforeUnload".
/// </summary>
public sealed class CamelCaseEnumConverter<TEnum>() : JsonStringEnumConverter<TEnum>(JsonNamingPolicy.CamelCase, allowIntegerValues: false)
    where TEnum : struct, Enum;
