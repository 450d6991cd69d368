using System.Text.Json;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Json.Converters;

/// <summary>
/// Reads and writes a proxy configuration with its "proxyType" discriminator. An object without
/// one, as Chromium answers "proxy":{} when no proxy is set, reads as null.
/// </summary>
internal sealed class ProxyConfigurationConverter : JsonConverter<ProxyConfiguration>
{
    /// <summary>
    /// Every subtype that is written must appear here; for an unlisted type, First in Write throws
    /// InvalidOperationException.
    /// </summary>
    private static readonly (string ProxyType, Type Type)[] s_kinds =
    [
        ("direct", typeof(DirectProxyConfiguration)),
        ("pac", typeof(PacProxyConfiguration)),
        ("system", typeof(SystemProxyConfiguration)),
    ];

    public override ProxyConfiguration? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // The whole value is buffered, so proxyType is found wherever it appears in the object.
        using var document = JsonDocument.ParseValue(ref reader);
        if (!document.RootElement.TryGetProperty("proxyType", out var proxyType))
        {
            return null;
        }

        // The match is case-sensitive. A JSON null proxyType finds no entry and ends in the
        // JsonException below.
        var kind = s_kinds.FirstOrDefault(k => k.ProxyType == proxyType.GetString());
        if (kind.Type is null)
        {
            throw new JsonException($"Unknown proxyType {proxyType}.");
        }

        // Reads with the chosen subtype's metadata, not that of ProxyConfiguration.
        return (ProxyConfiguration?)document.RootElement.Deserialize(options.GetTypeInfo(kind.Type));
    }

    public override void Write(Utf8JsonWriter writer, ProxyConfiguration value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        // The discriminator is written first. The value is then serialized with its runtime type's
        // metadata, and its members are copied after it.
        writer.WriteString("proxyType", s_kinds.First(k => k.Type == value.GetType()).ProxyType);
        foreach (var member in JsonSerializer.SerializeToElement(value, options.GetTypeInfo(value.GetType())).EnumerateObject())
        {
            member.WriteTo(writer);
        }

        writer.WriteEndObject();
    }
}
