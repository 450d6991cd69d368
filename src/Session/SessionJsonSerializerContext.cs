/*
 * Supplies System.Text.Json metadata and direct writers for the session capability types, so these
 * types can be serialized without reflection. Each type gets a lazily cached JsonTypeInfo property
 * that asks Options.GetTypeInfo, which calls back into a Create_ method. That method assembles the
 * type's object info from a construction delegate, a property initializer, a constructor-parameter
 * list and a serialize handler. Property setters throw because the properties are init-only, so
 * reading JSON fills objects through constructor arguments matched to properties. The serialize
 * handlers write straight to a Utf8JsonWriter, skip null optional members and hand nested values
 * to other type infos or handlers.
 */
using System;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Session
{
    internal partial class SessionJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the six property descriptors for CapabilityRequest, placed in the same order as
        /// the positions in CapabilityRequestCtorParamInit. PropertyName holds the CLR name; with
        /// JsonPropertyName left null, the name used in JSON comes from the naming policy in the
        /// supplied options rather than from this method.
        /// </summary>
        private static JsonPropertyInfo[] CapabilityRequestPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled below, because any slot
            // left unfilled stays null.
            var properties = new JsonPropertyInfo[6];

            // The property is typed bool? so that "not set" is distinct from false; the serialize
            // handler omits only the null case. A null Converter lets the options resolve the
            // default converter for the type.
            var info0 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).AcceptInsecureCerts,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AcceptInsecureCerts",
                JsonPropertyName = null
            };

            // CreatePropertyInfo binds each descriptor to these options, so converter lookup and
            // naming follow the options given to this method.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).BrowserName,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrowserName",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).BrowserVersion,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrowserVersion",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).PlatformName,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PlatformName",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<ProxyConfiguration?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).Proxy,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Proxy",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Unlike the matching CapabilityResponse descriptor, no converter is named here, so
            // reading this property through metadata uses whatever converter the options resolve
            // for UserPromptHandler.
            var info5 = new JsonPropertyInfoValues<UserPromptHandler?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityRequest),
                Converter = null,
                Getter = static obj => ((CapabilityRequest)obj).UnhandledPromptBehavior,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnhandledPromptBehavior",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            return properties;
        }

        /// <summary>
        /// Writes a CapabilityRequest as a JSON object without going through property metadata. A
        /// null request becomes a JSON null. Every member is optional and is written only when
        /// non-null. For example, a request with only BrowserName set to "chrome" produces an
        /// object with one string property, named by PropName_browserName. Members are written in
        /// declaration order.
        /// </summary>
        private void CapabilityRequestSerializeHandler(Utf8JsonWriter writer, CapabilityRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The is {} pattern unwraps the nullable bool, so an explicit false is still written
            // and only a null value is left out.
            if (value.AcceptInsecureCerts is {} value_AcceptInsecureCerts)
            {
                writer.WritePropertyName(PropName_acceptInsecureCerts);
                // The unwrapped value is written through the NullableBoolean type info rather than
                // WriteBoolean, so it goes through that info's converter.
                JsonSerializer.Serialize(writer, value_AcceptInsecureCerts, NullableBoolean);
            }

            if (value.BrowserName is {} value_BrowserName)
            {
                // WriteString writes the property name and the value in one call, so no separate
                // WritePropertyName is needed for the string members.
                writer.WriteString(PropName_browserName, value_BrowserName);
            }

            if (value.BrowserVersion is {} value_BrowserVersion)
            {
                writer.WriteString(PropName_browserVersion, value_BrowserVersion);
            }

            if (value.PlatformName is {} value_PlatformName)
            {
                writer.WriteString(PropName_platformName, value_PlatformName);
            }

            if (value.Proxy is {} value_Proxy)
            {
                writer.WritePropertyName(PropName_proxy);
                // The nested proxy object is delegated to the ProxyConfiguration type info, so its
                // shape is whatever that metadata defines.
                JsonSerializer.Serialize(writer, value_Proxy, ProxyConfiguration);
            }

            if (value.UnhandledPromptBehavior is {} value_UnhandledPromptBehavior)
            {
                writer.WritePropertyName(PropName_unhandledPromptBehavior);
                // The handler is called directly instead of through a type info, so the written
                // value for this property comes from UserPromptHandlerSerializeHandler alone.
                UserPromptHandlerSerializeHandler(writer, value_UnhandledPromptBehavior);
            }

            // Closes the object opened by WriteStartObject; each early return above happens before
            // the object is opened, so start and end always pair.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the constructor parameters for CapabilityRequest. Position is the index in the
        /// argument array passed to the construction delegate, and Name is used to pair each
        /// parameter with its property. No default values are declared here, so the
        /// JsonParameterInfoValues defaults apply.
        /// </summary>
        private static JsonParameterInfoValues[] CapabilityRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "AcceptInsecureCerts",
                ParameterType = typeof(bool?),
                Position = 0,
            },
            new()
            {
                Name = "BrowserName",
                ParameterType = typeof(string),
                Position = 1,
            },
            new()
            {
                Name = "BrowserVersion",
                ParameterType = typeof(string),
                Position = 2,
            },
            new()
            {
                Name = "PlatformName",
                ParameterType = typeof(string),
                Position = 3,
            },
            new()
            {
                Name = "Proxy",
                ParameterType = typeof(ProxyConfiguration),
                Position = 4,
            },
            new()
            {
                Name = "UnhandledPromptBehavior",
                ParameterType = typeof(UserPromptHandler),
                Position = 5,
            },
        };

        /// <summary>
        /// Returns the cached type info or resolves it once through Options.GetTypeInfo, which
        /// routes back to Create_CapabilityResponse. The cast holds because the info resolved for
        /// typeof(CapabilityResponse) is built as JsonTypeInfo&lt;CapabilityResponse&gt;.
        /// </summary>
        public JsonTypeInfo<CapabilityResponse> CapabilityResponse => _CapabilityResponse ??= (JsonTypeInfo<CapabilityResponse>)Options.GetTypeInfo(typeof(CapabilityResponse));

        /// <summary>
        /// Builds the type info for CapabilityResponse. If the options hold a custom converter for
        /// the type, TryGetTypeInfoForRuntimeCustomConverter supplies an info wrapping it and the
        /// object metadata below is skipped. Both branches then mark this context as the
        /// originating resolver.
        /// </summary>
        private JsonTypeInfo<CapabilityResponse> Create_CapabilityResponse(JsonSerializerOptions options)
        {
            JsonTypeInfo<CapabilityResponse> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<CapabilityResponse>(options, out jsonTypeInfo))
            {
                // ObjectCreator is null because construction must go through the parameterized
                // path. Arguments 0–5 feed the constructor, and arguments 6–8 set the three
                // init-only properties, which the descriptors cannot set because their setters
                // throw. If a JSON document lacks SetWindowRect, args[4] receives the declared
                // default false, so the (bool) unboxing cast succeeds.
                JsonObjectInfoValues<CapabilityResponse> objectInfo = new JsonObjectInfoValues<CapabilityResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new CapabilityResponse((bool)args[0], (string?)args[1], (string?)args[2], (string?)args[3], (bool)args[4], (string?)args[5])
                    {
                        Proxy = (ProxyConfiguration?)args[6],
                        UnhandledPromptBehavior = (UserPromptHandler?)args[7],
                        WebSocketUrl = (string?)args[8]
                    },
                    PropertyMetadataInitializer = _ => CapabilityResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = CapabilityResponseCtorParamInit,
                    SerializeHandler = CapabilityResponseSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<CapabilityResponse>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options instead of
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the info, including when the
            // custom-converter branch supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the nine CapabilityResponse property descriptors. Their order matches positions
        /// 0–8 in CapabilityResponseCtorParamInit and the argument indexes in the construction
        /// delegate, so reordering one list without the others misaligns the values.
        /// </summary>
        private static JsonPropertyInfo[] CapabilityResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[9];

            // This property is a non-nullable bool, unlike its bool? counterpart on
            // CapabilityRequest, so a response always carries a true or false value.
            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).AcceptInsecureCerts,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AcceptInsecureCerts",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).BrowserName,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrowserName",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).BrowserVersion,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrowserVersion",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).PlatformName,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PlatformName",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).SetWindowRect,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SetWindowRect",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).UserAgent,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UserAgent",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            var info6 = new JsonPropertyInfoValues<ProxyConfiguration?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).Proxy,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Proxy",
                JsonPropertyName = null
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            // This is the only descriptor in this method with an explicit converter. It applies
            // whenever this property's metadata is used, as when reading, while the direct
            // serialize handler writes this member through UserPromptHandlerSerializeHandler
            // instead.
            var info7 = new JsonPropertyInfoValues<UserPromptHandler?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = new global::OpenQA.Selenium.BiDi.Json.Converters.UserPromptHandlerConverter(),
                Getter = static obj => ((CapabilityResponse)obj).UnhandledPromptBehavior,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnhandledPromptBehavior",
                JsonPropertyName = null
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            var info8 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CapabilityResponse),
                Converter = null,
                Getter = static obj => ((CapabilityResponse)obj).WebSocketUrl,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WebSocketUrl",
                JsonPropertyName = null
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            return properties;
        }

        /// <summary>
        /// Writes a CapabilityResponse as a JSON object. The two bool members are written every
        /// time, so false appears in the output, while each nullable member is written only when
        /// present. For example, a response with AcceptInsecureCerts false, SetWindowRect true and
        /// only BrowserName set yields three properties. SetWindowRect falls between PlatformName
        /// and UserAgent, following declaration order.
        /// </summary>
        private void CapabilityResponseSerializeHandler(Utf8JsonWriter writer, CapabilityResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteBoolean is used directly because the value cannot be null, so no unwrapping or
            // skipping is needed.
            writer.WriteBoolean(PropName_acceptInsecureCerts, value.AcceptInsecureCerts);

            if (value.BrowserName is {} value_BrowserName)
            {
                writer.WriteString(PropName_browserName, value_BrowserName);
            }

            if (value.BrowserVersion is {} value_BrowserVersion)
            {
                writer.WriteString(PropName_browserVersion, value_BrowserVersion);
            }

            if (value.PlatformName is {} value_PlatformName)
            {
                writer.WriteString(PropName_platformName, value_PlatformName);
            }

            // Written unconditionally for the same reason as AcceptInsecureCerts, because
            // SetWindowRect is a plain bool.
            writer.WriteBoolean(PropName_setWindowRect, value.SetWindowRect);

            if (value.UserAgent is {} value_UserAgent)
            {
                writer.WriteString(PropName_userAgent, value_UserAgent);
            }

            if (value.Proxy is {} value_Proxy)
            {
                writer.WritePropertyName(PropName_proxy);
                // Delegates to the ProxyConfiguration type info in the same way as the request
                // handler, so both types write the same proxy shape.
                JsonSerializer.Serialize(writer, value_Proxy, ProxyConfiguration);
            }

            if (value.UnhandledPromptBehavior is {} value_UnhandledPromptBehavior)
            {
                writer.WritePropertyName(PropName_unhandledPromptBehavior);
                // As in the request handler, this goes straight to
                // UserPromptHandlerSerializeHandler, so the converter named in the property
                // descriptor does not take part in this write.
                UserPromptHandlerSerializeHandler(writer, value_UnhandledPromptBehavior);
            }

            if (value.WebSocketUrl is {} value_WebSocketUrl)
            {
                writer.WriteString(PropName_webSocketUrl, value_WebSocketUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the nine parameters the construction delegate expects. The first six correspond to
        /// the real constructor and declare default(bool) or null as their DefaultValue with
        /// HasDefaultValue false. The last three feed the init-only properties set in the object
        /// initializer, so their positions must stay 6–8.
        /// </summary>
        private static JsonParameterInfoValues[] CapabilityResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "AcceptInsecureCerts",
                ParameterType = typeof(bool),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default(bool)!
            },
            new()
            {
                Name = "BrowserName",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "BrowserVersion",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "PlatformName",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "SetWindowRect",
                ParameterType = typeof(bool),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = default(bool)!
            },
            new()
            {
                Name = "UserAgent",
                ParameterType = typeof(string),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "Proxy",
                ParameterType = typeof(ProxyConfiguration),
                Position = 6,
            },
            new()
            {
                Name = "UnhandledPromptBehavior",
                ParameterType = typeof(UserPromptHandler),
                Position = 7,
            },
            new()
            {
                Name = "WebSocketUrl",
                ParameterType = typeof(string),
                Position = 8,
            },
        };

        /// <summary>
        /// Lazily resolves and caches the DirectProxyConfiguration type info through the options,
        /// in the same way as CapabilityResponse.
        /// </summary>
        public JsonTypeInfo<DirectProxyConfiguration> DirectProxyConfiguration => _DirectProxyConfiguration ??= (JsonTypeInfo<DirectProxyConfiguration>)Options.GetTypeInfo(typeof(DirectProxyConfiguration));

        /// <summary>
        /// Builds the type info for DirectProxyConfiguration. Unlike CapabilityResponse, this type
        /// is created through its parameterless constructor, so no constructor parameter list is
        /// supplied.
        /// </summary>
        private JsonTypeInfo<DirectProxyConfiguration> Create_DirectProxyConfiguration(JsonSerializerOptions options)
        {
            JsonTypeInfo<DirectProxyConfiguration> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<DirectProxyConfiguration>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<DirectProxyConfiguration> objectInfo = new JsonObjectInfoValues<DirectProxyConfiguration>
                {
                    ObjectCreator = static () => new DirectProxyConfiguration(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DirectProxyConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = DirectProxyConfigurationSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DirectProxyConfiguration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns an empty descriptor array, so the type maps no members. Incoming JSON members
        /// therefore have nothing to bind to, and any instance read through this metadata is a
        /// freshly constructed default object.
        /// </summary>
        private static JsonPropertyInfo[] DirectProxyConfigurationPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[0];

            return properties;
        }

        /// <summary>
        /// A null value becomes a JSON null, and any other instance is written as an empty object,
        /// because there are no properties to emit.
        /// </summary>
        private void DirectProxyConfigurationSerializeHandler(Utf8JsonWriter writer, DirectProxyConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves and caches the EndResult type info through the options. The cast relies
        /// on the options returning an info built for EndResult.
        /// </summary>
        public JsonTypeInfo<EndResult> EndResult => _EndResult ??= (JsonTypeInfo<EndResult>)Options.GetTypeInfo(typeof(EndResult));
    }
}
