/*
 * Wraps a remote value's internal id and converts it to and from a bare JSON string, not an object
 * with an Id member.
 */
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// Represents an internal identifier of a remote value, stable across serializations.
/// </summary>
[JsonConverter(typeof(Converter))]
public record InternalId
{
    internal InternalId(string id)
    {
        this.Id = id;
    }

    /// <summary>
    /// Gets the identifier.
    /// </summary>
    public string Id { get; }

    internal partial class Converter : JsonConverter<InternalId>
    {
        public override InternalId? Read(
            ref System.Text.Json.Utf8JsonReader reader,
            Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            string? id = reader.GetString();
            // A JSON null yields a null InternalId rather than one holding a null id; any other
            // non-string token makes GetString throw.
            return id is null ? null : new InternalId(id);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, InternalId value, System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.Id);
        }
    }
}
