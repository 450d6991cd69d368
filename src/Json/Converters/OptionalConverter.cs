using System.Text.Json;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Json.Converters;

/// <summary>
/// Writes an <see cref="Optional{T}"/> as its plain value, and reads a plain value into one.
/// </summary>
internal sealed class OptionalConverter : JsonConverterFactory
{
    /// <summary>
    /// Matches only closed Optional&lt;T&gt; types; one ValueConverter is built for each T.
    /// </summary>
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(Optional<>);
    }

    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        return (JsonConverter)Activator.CreateInstance(typeof(ValueConverter<>).MakeGenericType(typeToConvert.GetGenericArguments()))!;
    }

    private sealed class ValueConverter<T> : JsonConverter<Optional<T>>
    {
        /// <summary>
        /// A JSON null is passed to Read rather than skipped, so it still yields an Optional,
        /// holding whatever the inner metadata reads for null.
        /// </summary>
        public override bool HandleNull => true;

        public override Optional<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return new((T)JsonSerializer.Deserialize(ref reader, options.GetTypeInfo(typeof(T)))!);
        }

        public override void Write(Utf8JsonWriter writer, Optional<T> value, JsonSerializerOptions options)
        {
            // Only the inner value is written, with no wrapper object.
            JsonSerializer.Serialize(writer, value.Value, options.GetTypeInfo(typeof(T)));
        }
    }
}
