#nullable disable
using System;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace OpenQA.Selenium.BiDi.Session;

[JsonSerializable(typeof(Parameters))]
[JsonSerializable(typeof(StatusResult))]
[JsonSerializable(typeof(NewParameters))]
[JsonSerializable(typeof(NewResult))]
[JsonSerializable(typeof(EndResult))]
[JsonSerializable(typeof(SubscribeParameters))]
[JsonSerializable(typeof(SubscribeResult))]
[JsonSerializable(typeof(UnsubscribeByIdParameters))]
[JsonSerializable(typeof(UnsubscribeResult))]
[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.12.31117")]
internal partial class SessionJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void ImmutableArrayUserContextSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext> value)
    {
        writer.WriteStartArray();

        foreach (global::OpenQA.Selenium.BiDi.Browser.UserContext elementValue in value)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, elementValue, this.UserContext);
        }

        writer.WriteEndArray();
    }

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?> NullableImmutableArrayUserContext
    {
        get => _NullableImmutableArrayUserContext ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?));
    }
    
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?> Create_NullableImmutableArrayUserContext(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>> ImmutableArrayBrowsingContext
    {
        get => _ImmutableArrayBrowsingContext ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>));
    }

    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>> Create_ImmutableArrayBrowsingContext(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>>
            {
                ObjectCreator = static () => default,
                SerializeHandler = ImmutableArrayBrowsingContextSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateImmutableEnumerableInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>, global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>(options, objectInfo, static e => global::System.Collections.Immutable.ImmutableArray.CreateRange(e));
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    private void ImmutableArrayBrowsingContextSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext> value)
    {
        writer.WriteStartArray();

        foreach (global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext elementValue in value)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, elementValue, this.BrowsingContext);
        }

        writer.WriteEndArray();
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?> NullableImmutableArrayBrowsingContext
    {
        get => _NullableImmutableArrayBrowsingContext ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?));
    }
    
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?> Create_NullableImmutableArrayBrowsingContext(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>> ImmutableArrayCapabilityRequest
    {
        get => _ImmutableArrayCapabilityRequest ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>));
    }

    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>> Create_ImmutableArrayCapabilityRequest(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>>
            {
                ObjectCreator = static () => default,
                SerializeHandler = ImmutableArrayCapabilityRequestSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateImmutableEnumerableInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>, global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>(options, objectInfo, static e => global::System.Collections.Immutable.ImmutableArray.CreateRange(e));
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    private void ImmutableArrayCapabilityRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest> value)
    {
        writer.WriteStartArray();

        foreach (global::OpenQA.Selenium.BiDi.Session.CapabilityRequest elementValue in value)
        {
            CapabilityRequestSerializeHandler(writer, elementValue);
        }

        writer.WriteEndArray();
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?> NullableImmutableArrayCapabilityRequest
    {
        get => _NullableImmutableArrayCapabilityRequest ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?));
    }
    
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?> Create_NullableImmutableArrayCapabilityRequest(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.CapabilityRequest>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>> ImmutableArraySubscription
    {
        get => _ImmutableArraySubscription ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>));
    }
    
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>> Create_ImmutableArraySubscription(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>>
            {
                ObjectCreator = static () => default,
                SerializeHandler = ImmutableArraySubscriptionSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateImmutableEnumerableInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription>, global::OpenQA.Selenium.BiDi.Session.Subscription>(options, objectInfo, static e => global::System.Collections.Immutable.ImmutableArray.CreateRange(e));
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    private void ImmutableArraySubscriptionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ImmutableArray<global::OpenQA.Selenium.BiDi.Session.Subscription> value)
    {
        writer.WriteStartArray();

        foreach (global::OpenQA.Selenium.BiDi.Session.Subscription elementValue in value)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, elementValue, this.Subscription);
        }

        writer.WriteEndArray();
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<string>> ImmutableArrayString
    {
        get => _ImmutableArrayString ??= (JsonTypeInfo<ImmutableArray<string>>)Options.GetTypeInfo(typeof(ImmutableArray<string>));
    }

    private JsonTypeInfo<ImmutableArray<string>> Create_ImmutableArrayString(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<string>>(options, out JsonTypeInfo<ImmutableArray<string>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<string>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<ImmutableArray<string>>
            {
                ObjectCreator = static () => default,
                SerializeHandler = ImmutableArrayStringSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateImmutableEnumerableInfo<ImmutableArray<string>, string>(options, objectInfo, static e => global::System.Collections.Immutable.ImmutableArray.CreateRange(e));
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    private void ImmutableArrayStringSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ImmutableArray<string> value)
    {
        writer.WriteStartArray();

        foreach (string elementValue in value)
        {
                    writer.WriteStringValue(elementValue);
        }

        writer.WriteEndArray();
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<ImmutableArray<string>?> NullableImmutableArrayString
    {
        get => _NullableImmutableArrayString ??= (JsonTypeInfo<ImmutableArray<string>?>)Options.GetTypeInfo(typeof(ImmutableArray<string>?));
    }
    
    private JsonTypeInfo<ImmutableArray<string>?> Create_NullableImmutableArrayString(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<string>?>(options, out JsonTypeInfo<ImmutableArray<string>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter<ImmutableArray<string>?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ImmutableArray<string>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ImmutableArray<string>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<JsonElement> JsonElement
    {
        get => _JsonElement ??= (JsonTypeInfo<JsonElement>)Options.GetTypeInfo(typeof(JsonElement));
    }
    
    private JsonTypeInfo<JsonElement> Create_JsonElement(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonElement>(options, out JsonTypeInfo<JsonElement> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<JsonElement>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.JsonElementConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32
    {
        get => _Int32 ??= (JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));
    }
    
    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> NullableInt32
    {
        get => _NullableInt32 ??= (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));
    }
    
    private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out JsonTypeInfo<int?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter<int?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
    {
        get => _String ??= (JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string));
    }
    
    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out JsonTypeInfo<string> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Provides access to default (context-free) <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public SessionJsonSerializerContext() : base(null)
    {
    }

    /// <summary>
    /// Provides access to additional <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public SessionJsonSerializerContext(JsonSerializerOptions? options) : base(options)
    {
    }

    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        jsonTypeInfo = null;
        return false;
    }

    private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter? localConverter = options.Converters[i];

            if (localConverter?.CanConvert(type) == true)
            {
                return ExpandConverter(type, localConverter, options, validateCanConvert: false);
            }
        }

        return null;
    }

    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
    {
        if (validateCanConvert && !converter.CanConvert(type))
        {
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        }

        if (converter is JsonConverterFactory factory)
        {
            converter = factory.CreateConverter(type, options)!;

            if (converter is null || converter is JsonConverterFactory)
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
            }
        }

        return converter;
    }
    
    /// <summary>
    /// Gets the <see cref="JsonTypeInfo"/> metadata for the given type from the context's options.
    /// </summary>
    /// <param name="type">The type to query for JsonTypeInfo metadata.</param>
    /// <returns>The <see cref="JsonTypeInfo"/> for the type, or null if none is available.</returns>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }
}
