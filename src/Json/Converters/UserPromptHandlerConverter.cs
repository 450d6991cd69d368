using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Json.Converters;

/// <summary>
/// Reads the prompt handler of a session's capabilities in its object form, or in the classic
/// string form, such as "dismiss and notify", that Chromium answers when none was asked for.
/// </summary>
internal sealed class UserPromptHandlerConverter : JsonConverter<UserPromptHandler?>
{
    public override UserPromptHandler? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            // The classic form names the behavior first: "dismiss and notify" dismisses.
            return new UserPromptHandler { Default = Enum.Parse<UserPromptHandlerType>(reader.GetString()!.Split(' ')[0], ignoreCase: true) };
        }

        return JsonSerializer.Deserialize(ref reader, ObjectForm(options));
    }

    public override void Write(Utf8JsonWriter writer, UserPromptHandler? value, JsonSerializerOptions options)
    {
        JsonSerializer.Serialize(writer, value, ObjectForm(options));
    }

    private static JsonTypeInfo<UserPromptHandler?> ObjectForm(JsonSerializerOptions options)
    {
        return (JsonTypeInfo<UserPromptHandler?>)options.GetTypeInfo(typeof(UserPromptHandler));
    }
}
