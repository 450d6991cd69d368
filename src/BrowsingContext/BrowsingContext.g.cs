using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi;
using JsonConverter = System.Text.Json.Serialization.JsonConverter;

namespace OpenQA.Selenium.BiDi.BrowsingContext;
internal partial class BrowsingContextJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NodeRemoteValuePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue)obj).SharedId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SharedId",
            JsonPropertyName = null
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Script.NodeProperties>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue)obj).Value,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Value",
            JsonPropertyName = null
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Script.NodeProperties>(options, info1);
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Script.Handle>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue)obj).Handle,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Handle",
            JsonPropertyName = null
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Script.Handle>(options, info2);
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Script.InternalId>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue)obj).InternalId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InternalId",
            JsonPropertyName = null
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Script.InternalId>(options, info3);

        return properties;
    }

    private void NodeRemoteValueSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }


        writer.WriteStartObject();

        {
            var temp = value.SharedId;
            if (temp != null)
            {
                writer.WriteString(PropName_sharedId, temp);
            }
        }

        {
            var temp = value.Value;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_value);
                NodePropertiesSerializeHandler(writer, temp);
            }
        }

        {
            var temp = value.Handle;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_handle);
                global::System.Text.Json.JsonSerializer.Serialize(writer, temp, Handle);
            }
        }

        {
            var temp = value.InternalId;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_internalId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, temp, InternalId);
            }
        }

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] NodeRemoteValueCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "SharedId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
            },
            new()
            {
                Name = "Value",
                ParameterType = typeof(global::OpenQA.Selenium.BiDi.Script.NodeProperties),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
            },
            new()
            {
                Name = "Handle",
                ParameterType = typeof(global::OpenQA.Selenium.BiDi.Script.Handle),
                Position = 2,
                
            },
            new()
            {
                Name = "InternalId",
                ParameterType = typeof(global::OpenQA.Selenium.BiDi.Script.InternalId),
                Position = 3,
                
            },
        };
    }


    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions> SerializationOptions { get => _SerializationOptions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.SerializationOptions)); }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions> Create_SerializationOptions(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.SerializationOptions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Script.SerializationOptions>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Script.SerializationOptions()
                {
                    MaxDomDepth = (global::System.Nullable<long>)args[0],
                    MaxObjectDepth = (global::System.Nullable<long>)args[1],
                    IncludeShadowTree = (global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>)args[2]
                },
                PropertyMetadataInitializer = _ => SerializationOptionsPropInit(options),
                ConstructorParameterMetadataInitializer = SerializationOptionsCtorParamInit,
                SerializeHandler = SerializationOptionsSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions>(options, objectInfo);
          jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SerializationOptionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.SerializationOptions),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.SerializationOptions)obj).MaxDomDepth,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxDomDepth",
            JsonPropertyName = null
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.SerializationOptions),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.SerializationOptions)obj).MaxObjectDepth,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxObjectDepth",
            JsonPropertyName = null
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info1);
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.SerializationOptions),
            Converter = null,
            Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.SerializationOptions)obj).IncludeShadowTree,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IncludeShadowTree",
            JsonPropertyName = null
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>>(options, info2);

        return properties;
    }

    private void SerializationOptionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Script.SerializationOptions? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }


        writer.WriteStartObject();

        {
            var temp = value.MaxDomDepth;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_maxDomDepth);
                global::System.Text.Json.JsonSerializer.Serialize(writer, temp, NullableInt64);
            }
        }

        {
            var temp = value.MaxObjectDepth;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_maxObjectDepth);
                global::System.Text.Json.JsonSerializer.Serialize(writer, temp, NullableInt64);
            }
        }

        {
            var temp = value.IncludeShadowTree;
            if (temp != null)
            {
                writer.WritePropertyName(PropName_includeShadowTree);
                global::System.Text.Json.JsonSerializer.Serialize(writer, temp.Value, NullableShadowTree);
            }
        }

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SerializationOptionsCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "MaxDomDepth",
                ParameterType = typeof(global::System.Nullable<long>),
                Position = 0,
                
            },
            new()
            {
                Name = "MaxObjectDepth",
                ParameterType = typeof(global::System.Nullable<long>),
                Position = 1,
                
            },
            new()
            {
                Name = "IncludeShadowTree",
                ParameterType = typeof(global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>),
                Position = 2,
                
            },
        };
    }
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree> ShadowTree { get => _ShadowTree ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.ShadowTree)); }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree> Create_ShadowTree(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.ShadowTree>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Script.ShadowTree), new global::OpenQA.Selenium.BiDi.Json.Converters.CamelCaseEnumConverter<global::OpenQA.Selenium.BiDi.Script.ShadowTree>(), options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>> NullableShadowTree { get => _NullableShadowTree ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>)); }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>> Create_NullableShadowTree(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::OpenQA.Selenium.BiDi.Script.ShadowTree>(options);

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::OpenQA.Selenium.BiDi.Script.ShadowTree>>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType> UserPromptHandlerType { get => _UserPromptHandlerType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType)); }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType> Create_UserPromptHandlerType(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType), new global::OpenQA.Selenium.BiDi.Json.Converters.CamelCaseEnumConverter<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType>(), options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> DictionaryStringJsonElement { get => _DictionaryStringJsonElement ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>)); }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> Create_DictionaryStringJsonElement(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> jsonTypeInfo))
        {
            var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>
            {
                ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>(),
                SerializeHandler = DictionaryStringJsonElementSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>, string, global::System.Text.Json.JsonElement>(options, collectionInfo);
          jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
#nullable disable
}
