using OpenQA.Selenium.BiDi.Script;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

[JsonSerializable(typeof(ActivateParameters))]
[JsonSerializable(typeof(ActivateResult))]
[JsonSerializable(typeof(CaptureScreenshotParameters))]
[JsonSerializable(typeof(CaptureScreenshotResult))]
[JsonSerializable(typeof(CloseParameters))]
[JsonSerializable(typeof(CloseResult))]
[JsonSerializable(typeof(CreateParameters))]
[JsonSerializable(typeof(CreateResult))]
[JsonSerializable(typeof(GetTreeParameters))]
[JsonSerializable(typeof(GetTreeResult))]
[JsonSerializable(typeof(HandleUserPromptParameters))]
[JsonSerializable(typeof(HandleUserPromptResult))]
[JsonSerializable(typeof(LocateNodesParameters))]
[JsonSerializable(typeof(LocateNodesResult))]
[JsonSerializable(typeof(NavigateParameters))]
[JsonSerializable(typeof(NavigateResult))]
[JsonSerializable(typeof(PrintParameters))]
[JsonSerializable(typeof(PrintResult))]
[JsonSerializable(typeof(ReloadParameters))]
[JsonSerializable(typeof(ReloadResult))]
[JsonSerializable(typeof(SetViewportParameters))]
[JsonSerializable(typeof(SetViewportResult))]
[JsonSerializable(typeof(StartScreencastParameters))]
[JsonSerializable(typeof(StartScreencastResult))]
[JsonSerializable(typeof(StopScreencastParameters))]
[JsonSerializable(typeof(StopScreencastResult))]
[JsonSerializable(typeof(TraverseHistoryParameters))]
[JsonSerializable(typeof(TraverseHistoryResult))]
[JsonSerializable(typeof(DownloadWillBeginEventArgs))]
[JsonSerializable(typeof(DownloadEndEventArgs))]
[JsonSerializable(typeof(DownloadCanceledEventArgs))]
[JsonSerializable(typeof(DownloadCompleteEventArgs))]
[JsonSerializable(typeof(HistoryUpdatedEventArgs))]
[JsonSerializable(typeof(NavigationInfo))]
[JsonSerializable(typeof(NavigationStartedEventArgs))]
[JsonSerializable(typeof(FragmentNavigatedEventArgs))]
[JsonSerializable(typeof(DomContentLoadedEventArgs))]
[JsonSerializable(typeof(LoadEventArgs))]
[JsonSerializable(typeof(NavigationAbortedEventArgs))]
[JsonSerializable(typeof(NavigationFailedEventArgs))]
[JsonSerializable(typeof(NavigationCommittedEventArgs))]
[JsonSerializable(typeof(ContextCreatedEventArgs))]
[JsonSerializable(typeof(ContextDestroyedEventArgs))]
[JsonSerializable(typeof(UserPromptClosedEventArgs))]
[JsonSerializable(typeof(UserPromptOpenedEventArgs))]
[JsonSourceGenerationOptions(
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    Converters = [typeof(Json.Converters.OptionalConverter)],
    AllowOutOfOrderMetadataProperties = true)]
[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.12.31117")]
internal partial class BrowsingContextJsonSerializerContext : JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] XPathLocatorCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
                {
                    new()
                    {
                        Name = "Value",
                        ParameterType = typeof(string),
                        Position = 0,
                        HasDefaultValue = false,
                        DefaultValue = null,
                    },
                };
    }



    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>> OptionalNullableDouble
    {
        get => _OptionalNullableDouble ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Optional<double?>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>> Create_OptionalNullableDouble(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Optional<double?>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Optional<double?>> objectInfo = new()
            {
                ObjectCreator = () => new global::OpenQA.Selenium.BiDi.Optional<double?>(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => OptionalNullableDoublePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = OptionalNullableDoubleSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Optional<double?>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptionalNullableDoublePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Optional<double?>),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Optional<double?>)obj).HasValue,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasValue",
            JsonPropertyName = null,
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Optional<double?>),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Optional<double?>)obj).Value,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Value",
            JsonPropertyName = null,
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);

        return properties;
    }

    private void OptionalNullableDoubleSerializeHandler(Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Optional<double?> value)
    {
        writer.WriteStartObject();

        writer.WriteBoolean(PropName_hasValue, value.HasValue);
        double? __value_Value = value.Value;
        if (__value_Value != null)
        {
            writer.WritePropertyName(PropName_value);
            JsonSerializer.Serialize(writer, __value_Value, NullableDouble);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?> NullableOptionalNullableDouble
    {
        get => _NullableOptionalNullableDouble ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Optional<double?>?));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?> Create_NullableOptionalNullableDouble(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Optional<double?>?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::OpenQA.Selenium.BiDi.Optional<double?>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>> OptionalNullableViewport
    {
        get => _OptionalNullableViewport ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>> Create_OptionalNullableViewport(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>> objectInfo = new()
            {
                ObjectCreator = () => new global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => OptionalNullableViewportPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = OptionalNullableViewportSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OptionalNullableViewportPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>)obj).HasValue,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasValue",
            JsonPropertyName = null,
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>)obj).Value,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Value",
            JsonPropertyName = null,
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>(options, info1);

        return properties;
    }

    private void OptionalNullableViewportSerializeHandler(Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?> value)
    {
        writer.WriteStartObject();

        writer.WriteBoolean(PropName_hasValue, value.HasValue);
        global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport? __value_Value = value.Value;
        if (__value_Value != null)
        {
            writer.WritePropertyName(PropName_value);
            JsonSerializer.Serialize(writer, __value_Value, NullableViewport);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?> NullableOptionalNullableViewport
    {
        get => _NullableOptionalNullableViewport ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?> Create_NullableOptionalNullableViewport(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Optional<global::OpenQA.Selenium.BiDi.BrowsingContext.Viewport?>?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> Handle
    {
        get => _Handle ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.Handle));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> Create_Handle(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.Handle>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Script.Handle), new global::OpenQA.Selenium.BiDi.Script.Handle.Converter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.Handle>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.InternalId> InternalId
    {
        get => _InternalId ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.InternalId>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.InternalId));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.InternalId> Create_InternalId(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.InternalId>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.InternalId> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Script.InternalId), new global::OpenQA.Selenium.BiDi.Script.InternalId.Converter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.InternalId>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> ISharedReference
    {
        get => _ISharedReference ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> Create_ISharedReference(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.ISharedReference>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Script.ISharedReference> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ISharedReferencePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = ISharedReferenceSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ISharedReferencePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.ISharedReference)obj).SharedId,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SharedId",
            JsonPropertyName = null,
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Script.Handle> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.ISharedReference)obj).Handle,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Handle",
            JsonPropertyName = null,
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Script.Handle>(options, info1);

        return properties;
    }

    private void ISharedReferenceSerializeHandler(Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Script.ISharedReference? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? __value_SharedId = value.SharedId;
        if (__value_SharedId != null)
        {
            writer.WriteString(PropName_sharedId, __value_SharedId);
        }

        global::OpenQA.Selenium.BiDi.Script.Handle? __value_Handle = value.Handle;
        if (__value_Handle != null)
        {
            writer.WritePropertyName(PropName_handle);
            JsonSerializer.Serialize(writer, __value_Handle, Handle);
        }

        writer.WriteEndObject();
    }


    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode> Mode
    {
        get => _Mode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.Mode));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode> Create_Mode(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.Mode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Script.Mode), new global::OpenQA.Selenium.BiDi.Json.Converters.CamelCaseEnumConverter<global::OpenQA.Selenium.BiDi.Script.Mode>(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.Mode>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode?> NullableMode
    {
        get => _NullableMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode?>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.Mode?));
    }
}
