using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Browser;

/// <summary>
/// Represents a user context: a set of browsing contexts that share cookies and storage.
/// </summary>
[JsonConverter(typeof(Converter))]
public record UserContext
{
    internal UserContext(string id)
    {
        this.Id = id;
    }

    /// <summary>
    /// Gets the user context identifier.
    /// </summary>
    public string Id { get; }

    internal partial class Converter : JsonConverter<UserContext>
    {
        public override UserContext? Read(
            ref System.Text.Json.Utf8JsonReader reader,
            Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            string? id = reader.GetString();
            return id is null ? null : new UserContext(id);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, UserContext value, System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.Id);
        }
    }
}
