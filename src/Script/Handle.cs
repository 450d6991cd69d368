using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// Represents a handle to a remote object, which keeps it alive until it is released.
/// </summary>
[JsonConverter(typeof(Converter))]
public record Handle
{
    internal Handle(string id)
    {
        this.Id = id;
    }

    /// <summary>
    /// Gets the identifier.
    /// </summary>
    public string Id { get; }

    internal partial class Converter : JsonConverter<Handle>
    {
        public override Handle? Read(
            ref System.Text.Json.Utf8JsonReader reader,
            Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            string? id = reader.GetString();
            return id is null ? null : new Handle(id);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, Handle value, System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.Id);
        }
    }
}
