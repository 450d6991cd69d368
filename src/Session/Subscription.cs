/*
 * Wraps a subscription identifier and reads and writes it as a bare JSON string through the nested
 * converter, so session subscribe results and unsubscribe-by-id parameters carry it as a plain
 * string.
 */
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Represents a subscription to events.
/// </summary>
[JsonConverter(typeof(Converter))]
public record Subscription
{
    internal Subscription(string value)
    {
        this.Value = value;
    }

    /// <summary>
    /// Gets the subscription identifier.
    /// </summary>
    public string Value { get; }

    internal partial class Converter : JsonConverter<Subscription>
    {
        public override Subscription? Read(
            ref System.Text.Json.Utf8JsonReader reader,
            Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            string? id = reader.GetString();
            // A JSON null token yields a null Subscription, not an instance with a null Value.
            return id is null ? null : new Subscription(id);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, Subscription value, System.Text.Json.JsonSerializerOptions options)
        {
            // Writes only the identifier, matching the string form that Read accepts.
            writer.WriteStringValue(value.Value);
        }
    }
}
