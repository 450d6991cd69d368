using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

/// <summary>
/// Represents a browsing context: a tab, a window or a frame.
/// </summary>
[JsonConverter(typeof(Converter))]
public record BrowsingContext
{
    internal BrowsingContext(string id)
    {
        this.Id = id;
    }

    /// <summary>
    /// Gets the browsing context identifier.
    /// </summary>
    public string Id { get; }

    internal partial class Converter : JsonConverter<BrowsingContext>
    {
        public override BrowsingContext? Read(
            ref System.Text.Json.Utf8JsonReader reader,
            Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            string? id = reader.GetString();
            return id is null ? null : new BrowsingContext(id);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, BrowsingContext value, System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.Id);
        }
    }
}
