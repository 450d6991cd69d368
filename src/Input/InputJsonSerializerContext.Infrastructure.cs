#nullable disable
using System;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using OpenQA.Selenium.BiDi.Script;

namespace OpenQA.Selenium.BiDi.Input;

internal partial class InputJsonSerializerContext
{
    /// <summary>
    /// Each field caches the metadata for one type the first time its property is read; null means
    /// it has not been fetched yet.
    /// </summary>
    private JsonTypeInfo<Handle> _Handle;
    private JsonTypeInfo<ISharedReference> _ISharedReference;
    private JsonTypeInfo<SharedReference> _SharedReference;
    private JsonTypeInfo<WheelScrollAction> _WheelScrollAction;
    private JsonTypeInfo<WheelSourceActions> _WheelSourceActions;
    private JsonTypeInfo<long?> _NullableInt64;
    private JsonTypeInfo<Origin> _Origin;
    private JsonTypeInfo<IWheelSourceAction> _IWheelSourceAction;
    private JsonTypeInfo<PerformActionsParameters> _PerformActionsParameters;
    private JsonTypeInfo<PerformActionsResult> _PerformActionsResult;

    /// <summary>
    /// Encoded once, so the serialize handlers write property names without escaping them on every
    /// call. These camelCase spellings must match what the naming policy makes of the CLR names in
    /// the property metadata.
    /// </summary>
    private static readonly JsonEncodedText PropName_actions = JsonEncodedText.Encode("actions");
    private static readonly JsonEncodedText PropName_deltaX = JsonEncodedText.Encode("deltaX");
    private static readonly JsonEncodedText PropName_deltaY = JsonEncodedText.Encode("deltaY");
    private static readonly JsonEncodedText PropName_duration = JsonEncodedText.Encode("duration");
    private static readonly JsonEncodedText PropName_handle = JsonEncodedText.Encode("handle");
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_origin = JsonEncodedText.Encode("origin");
    private static readonly JsonEncodedText PropName_sharedId = JsonEncodedText.Encode("sharedId");
    private static readonly JsonEncodedText PropName_x = JsonEncodedText.Encode("x");
    private static readonly JsonEncodedText PropName_y = JsonEncodedText.Encode("y");

    /// <summary>
    /// Must stay equal to the JsonSourceGenerationOptions on this class: null members are left out
    /// when writing, and CLR names become camelCase.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
    };

    /// <summary>
    /// Types with no metadata kept here are described by reflection, with the same options, so
    /// the types they reach still come back through this context.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// The default <see cref="JsonSerializerContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public static InputJsonSerializerContext Default { get; } = new InputJsonSerializerContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// This shared instance is reported here, while Default runs on a copy of it, because options
    /// given to a context constructor become bound to that context.
    /// </summary>
    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Provides access to default (context-free) <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public InputJsonSerializerContext() : base(null)
    {
    }

    /// <summary>
    /// Provides access to additional <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public InputJsonSerializerContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// Fetched through Options, so the result comes from this context's resolver and is also cached
    /// by the options. The cast holds because metadata for a type T is a JsonTypeInfo&lt;T&gt;.
    /// There is no lock: two first reads can both fetch, and the last write wins.
    /// </summary>
    public JsonTypeInfo<long?> NullableInt64 => _NullableInt64 ??= (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?));
    public JsonTypeInfo<Origin> Origin => _Origin ??= (JsonTypeInfo<Origin>)Options.GetTypeInfo(typeof(Origin));
    public JsonTypeInfo<IWheelSourceAction> IWheelSourceAction => _IWheelSourceAction ??= (JsonTypeInfo<IWheelSourceAction>)Options.GetTypeInfo(typeof(IWheelSourceAction));
    public JsonTypeInfo<PerformActionsParameters> PerformActionsParameters => _PerformActionsParameters ??= (JsonTypeInfo<PerformActionsParameters>)Options.GetTypeInfo(typeof(PerformActionsParameters));
    public JsonTypeInfo<PerformActionsResult> PerformActionsResult => _PerformActionsResult ??= (JsonTypeInfo<PerformActionsResult>)Options.GetTypeInfo(typeof(PerformActionsResult));

    /// <summary>
    /// A converter registered in the options for SourceActions takes precedence over the metadata
    /// built here.
    /// </summary>
    private JsonTypeInfo<SourceActions> Create_SourceActions(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SourceActions>(options, out JsonTypeInfo<SourceActions> jsonTypeInfo))
        {
            // No creator is given, so this metadata cannot construct a SourceActions when reading.
            // Its properties come from SourceActionsPropInit.
            var objectInfo = new JsonObjectInfoValues<SourceActions>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => SourceActionsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SourceActions>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Marks the metadata as produced by this context. This is set on the converter path too.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes the wheel actions as an array; a default (uninitialized) array is written empty.
    /// </summary>
    private void ImmutableArrayIWheelSourceActionSerializeHandler(Utf8JsonWriter writer, ImmutableArray<IWheelSourceAction> value)
    {
        writer.WriteStartArray();

        if (!value.IsDefault)
        {
            foreach (IWheelSourceAction element in value)
            {
                // Each element goes through the interface's metadata rather than its runtime
                // type's, so any polymorphic handling set up for IWheelSourceAction applies.
                JsonSerializer.Serialize(writer, element, IWheelSourceAction);
            }
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Names here are the CLR names; with JsonPropertyName null, the camelCase policy maps them to
    /// sharedId and handle. Both setters throw because the properties are init-only, so reading
    /// must supply them through SharedReferenceCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] SharedReferencePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0Value = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SharedReference),
            Converter = null,
            Getter = static obj => ((SharedReference)obj).SharedId,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SharedId",
            JsonPropertyName = null
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0Value);

        var info1Value = new JsonPropertyInfoValues<Handle>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SharedReference),
            Converter = null,
            Getter = static obj => ((SharedReference)obj).Handle,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Handle",
            JsonPropertyName = null
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1Value);

        return properties;
    }

    /// <summary>
    /// This handler must write the same JSON as the property metadata. A null value becomes JSON
    /// null, and null members are omitted to match WhenWritingNull.
    /// </summary>
    private void SharedReferenceSerializeHandler(Utf8JsonWriter writer, SharedReference value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string valueSharedId = value.SharedId;
        if (valueSharedId != null)
        {
            writer.WriteString(PropName_sharedId, valueSharedId);
        }

        Handle valueHandle = value.Handle;
        if (valueHandle != null)
        {
            writer.WritePropertyName(PropName_handle);
            JsonSerializer.Serialize(writer, valueHandle, Handle);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions follow the constructor's parameter order. Each Name must match a property above,
    /// so that the value read for that property reaches this parameter.
    /// </summary>
    private static JsonParameterInfoValues[] SharedReferenceCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "SharedId",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null
        },
        new()
        {
            Name = "Handle",
            ParameterType = typeof(Handle),
            Position = 1
        }
    };

    /// <summary>
    /// Returns converter-backed metadata when the options hold a converter for the type, so a user
    /// converter overrides the metadata built here.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        jsonTypeInfo = null;
        return false;
    }

    private static JsonConverter GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        // The first converter in list order that accepts the type wins; null entries are skipped.
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter localConverter = options.Converters[i];

            if (localConverter?.CanConvert(type) == true)
            {
                // CanConvert was checked just above, so the check is not repeated.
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
            converter = factory.CreateConverter(type, options);

            // A factory must yield a concrete converter. Null or another factory is rejected, so
            // expansion is only one level deep.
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
    public override JsonTypeInfo GetTypeInfo(Type type)
    {
        // Returns null rather than throwing when the options cannot resolve the type.
        Options.TryGetTypeInfo(type, out JsonTypeInfo typeInfo);
        return typeInfo;
    }

    JsonTypeInfo IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        // Only these types get metadata built by hand. Every other type, including those exposed
        // by the properties above, falls to the reflection resolver.
        if (type == typeof(Handle)) return Create_Handle(options);
        if (type == typeof(ISharedReference)) return Create_ISharedReference(options);
        if (type == typeof(SharedReference)) return Create_SharedReference(options);
        if (type == typeof(SourceActions)) return Create_SourceActions(options);
        if (type == typeof(WheelScrollAction)) return Create_WheelScrollAction(options);
        if (type == typeof(WheelSourceActions)) return Create_WheelSourceActions(options);
        return s_reflectionResolver.GetTypeInfo(type, options);
    }
}
