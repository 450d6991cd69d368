/*
 * Builds System.Text.Json metadata for the session types NewResult, PacProxyConfiguration,
 * ProxyConfiguration, StatusResult and SubscribeParameters. Each public accessor asks Options for
 * the type's JsonTypeInfo on first use and caches it in a backing field. Each Create_ method
 * supplies the metadata: it yields to a converter registered at runtime in the options if there is
 * one; otherwise it wires a constructor delegate, a property initializer, a constructor-parameter
 * initializer and sometimes a hand-written serialize handler. Values for init-only properties
 * reach the object only through the constructor, where the parameter metadata's names and
 * positions index the args array the constructor delegate reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.BrowsingContext;

namespace OpenQA.Selenium.BiDi.Session
{
    internal partial class SessionJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        #region JsonTypeInfo initializers
        /// <summary>
        /// Returns the five property descriptors for NewResult: SessionId and Capabilities from
        /// NewResult itself, then three members declared on EmptyResult. RawAdditionalData is
        /// flagged as extension data, so JSON members that match no other property are collected
        /// into that dictionary on read and written back out on write. AdditionalData and
        /// AdditionalMessageData have no getter or setter here, so this metadata gives the
        /// serializer no way to read or write them. When writing, both are skipped while they hold
        /// their default value.
        /// </summary>
        private static JsonPropertyInfo[] NewResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5]
            {
                JsonMetadataServices.CreatePropertyInfo<string>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.NewResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.NewResult)obj).SessionId,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "SessionId",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Session.CapabilityResponse>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.NewResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.NewResult)obj).Capabilities,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Capabilities",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.EmptyResult)obj).RawAdditionalData,
                    Setter = static (obj, value) => ((global::OpenQA.Selenium.BiDi.Session.EmptyResult)obj).RawAdditionalData = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = true,
                    NumberHandling = null,
                    PropertyName = "RawAdditionalData",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Session.AdditionalData>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AdditionalData",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Session.AdditionalData>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AdditionalMessageData",
                    JsonPropertyName = null
                })
            };

            // The descriptors are built fresh for each call; the options passed in determine each
            // property's converter lookup.
            return properties;
        }

        /// <summary>
        /// Lists the NewResult constructor parameters in order. Position 0 receives the value read
        /// for SessionId and position 1 receives the value read for Capabilities. Neither parameter
        /// declares a default value, so a member that is missing from the payload arrives as the
        /// type default, which is null for both.
        /// </summary>
        private static JsonParameterInfoValues[]? NewResultCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new()
                {
                    // This name must match the PropertyName of the SessionId descriptor, or the
                    // deserializer cannot route that JSON value to the constructor argument.
                    Name = "SessionId",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = default(string)!
                },
                new()
                {
                    Name = "Capabilities",
                    ParameterType = typeof(global::OpenQA.Selenium.BiDi.Session.CapabilityResponse),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = default(global::OpenQA.Selenium.BiDi.Session.CapabilityResponse)!
                }
            };
        }

        /// <summary>
        /// The first read calls Options.GetTypeInfo, which resolves through this context, and
        /// stores the result in _PacProxyConfiguration. Later reads return the cached instance
        /// without another lookup.
        /// </summary>
        public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration> PacProxyConfiguration
        {
            get => _PacProxyConfiguration ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration));
        }

        /// <summary>
        /// Produces the metadata for PacProxyConfiguration. A converter for this type registered in
        /// the options takes precedence over all the generated wiring below.
        /// </summary>
        private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration> Create_PacProxyConfiguration(JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this type, the helper returns metadata
            // built around that converter. The whole block is then skipped, and only the resolver
            // assignment below applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration>
                {
                    // There is no parameterless creator, so the type can only be built through its
                    // one-argument constructor. The constructor receives the unboxed string from
                    // args[0], which is the ProxyAutoconfigUrl value at position 0.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration((string)args[0]),
                    PropertyMetadataInitializer = _ => PacProxyConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = PacProxyConfigurationCtorParamInit,
                    SerializeHandler = PacProxyConfigurationSerializeHandler
                };
                // Combines the creator, the lazily invoked property and parameter initializers,
                // and the fast-path handler into one JsonTypeInfo tied to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration>(options, objectInfo);
                // A null setting leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches, so even metadata built from a runtime converter is recorded
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the single descriptor for ProxyAutoconfigUrl. Its setter throws because the
        /// property is init-only. Reading succeeds anyway, because the value is passed through the
        /// constructor parameter of the same name rather than assigned afterwards.
        /// </summary>
        private static JsonPropertyInfo[] PacProxyConfigurationPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1]
            {
                JsonMetadataServices.CreatePropertyInfo<string>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration)obj).ProxyAutoconfigUrl,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ProxyAutoconfigUrl",
                    JsonPropertyName = null
                })
            };

            // The array length is fixed at one, matching the single constructor parameter.
            return properties;
        }

        /// <summary>
        /// Writes a PacProxyConfiguration directly to the writer without going through the property
        /// descriptors. It uses the precomputed name held in PropName_proxyAutoconfigUrl.
        /// </summary>
        private void PacProxyConfigurationSerializeHandler(Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Session.PacProxyConfiguration? value)
        {
            // A null instance becomes a JSON null literal instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is always opened and closed, even when it ends up with no members.
            writer.WriteStartObject();

            // The property is read once into a local, so the null check and the write see the same
            // value.
            var valueProxyAutoconfigUrl = value.ProxyAutoconfigUrl;
            // A null URL is omitted, not written as null. For example, an instance whose
            // ProxyAutoconfigUrl is null is written as {}, while a non-null URL produces one
            // member.
            if (valueProxyAutoconfigUrl != null)
            {
                writer.WriteString(PropName_proxyAutoconfigUrl, valueProxyAutoconfigUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Declares the one constructor parameter. Its Position 0 is the slot that args[0] in the
        /// creator delegate reads.
        /// </summary>
        private static JsonParameterInfoValues[]? PacProxyConfigurationCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new()
                {
                    // Must equal the descriptor's PropertyName so the deserializer feeds the
                    // ProxyAutoconfigUrl JSON value into this parameter.
                    Name = "ProxyAutoconfigUrl",
                    ParameterType = typeof(string),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = default(string)!
                }
            };
        }

        /// <summary>
        /// This accessor caches the resolved metadata in _ProxyConfiguration in the same lazy way
        /// as the other accessors.
        /// </summary>
        public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration> ProxyConfiguration
        {
            get => _ProxyConfiguration ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration));
        }

        /// <summary>
        /// Produces the metadata for ProxyConfiguration, following the same runtime-converter check
        /// and resolver assignment as the other Create_ methods.
        /// </summary>
        private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration> Create_ProxyConfiguration(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration>
                {
                    // Both creators and the serialize handler are null, and the property list is
                    // empty. This metadata therefore gives no way to construct an instance and
                    // describes no members to write.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProxyConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };
                // The object info is still created even though it describes no members.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Session.ProxyConfiguration>(options, objectInfo);
                // As elsewhere, number handling falls back to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on either branch, as in the other Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns an empty descriptor list, so no members of ProxyConfiguration are known through
        /// this metadata.
        /// </summary>
        private static JsonPropertyInfo[] ProxyConfigurationPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[]
            {
            };

            return properties;
        }

        /// <summary>
        /// The first read resolves the metadata through Options and caches it in _StatusResult.
        /// </summary>
        public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.StatusResult> StatusResult
        {
            get => _StatusResult ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.StatusResult>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Session.StatusResult));
        }

        /// <summary>
        /// Builds the metadata for StatusResult. It has no fast-path handler, so writing goes
        /// through the property descriptors listed in StatusResultPropInit.
        /// </summary>
        private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.StatusResult> Create_StatusResult(JsonSerializerOptions options)
        {
            // A converter registered for StatusResult in the options replaces the generated
            // wiring.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Session.StatusResult>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.StatusResult> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Session.StatusResult>
                {
                    // The constructor receives Ready unboxed from args[0] and Message from
                    // args[1], in the order set by StatusResultCtorParamInit. Because Ready is
                    // unboxed, that slot must hold a boxed bool. A payload without Ready gets the
                    // declared DefaultValue of false.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Session.StatusResult((bool)args[0], (string)args[1]),
                    PropertyMetadataInitializer = _ => StatusResultPropInit(options),
                    ConstructorParameterMetadataInitializer = StatusResultCtorParamInit,
                    SerializeHandler = null
                };
                // The serialize handler is null, so the serializer walks the descriptors to write
                // instances of this type.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Session.StatusResult>(options, objectInfo);
                // Number handling for Ready and the other members follows the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This marks the metadata as produced by this context on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns descriptors for Ready and Message followed by the same three EmptyResult members
        /// as NewResult. RawAdditionalData collects unmatched JSON members. AdditionalData and
        /// AdditionalMessageData have no accessors here and are skipped on write while they hold
        /// their default.
        /// </summary>
        private static JsonPropertyInfo[] StatusResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo<bool>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.StatusResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.StatusResult)obj).Ready,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Ready",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<string>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.StatusResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.StatusResult)obj).Message,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Message",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = static obj => ((global::OpenQA.Selenium.BiDi.Session.EmptyResult)obj).RawAdditionalData,
                    Setter = static (obj, value) => ((global::OpenQA.Selenium.BiDi.Session.EmptyResult)obj).RawAdditionalData = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = true,
                    NumberHandling = null,
                    PropertyName = "RawAdditionalData",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Session.AdditionalData>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AdditionalData",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo<global::OpenQA.Selenium.BiDi.Session.AdditionalData>(options, new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Session.EmptyResult),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AdditionalMessageData",
                    JsonPropertyName = null
                })
            };

            // The order of the descriptors is independent of constructor positions. Parameters are
            // matched to properties by name.
            return properties;
        }

        /// <summary>
        /// Defines the two StatusResult constructor slots. For example, if a payload lacks Message,
        /// slot 1 keeps default(string), so the constructed StatusResult has a null Message.
        /// </summary>
        private static JsonParameterInfoValues[]? StatusResultCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new()
                {
                    // Must match the Ready descriptor's PropertyName so the JSON value lands in
                    // slot 0.
                    Name = "Ready",
                    ParameterType = typeof(bool),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = default(bool)!
                },
                new()
                {
                    Name = "Message",
                    ParameterType = typeof(string),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = default(string)!
                }
            };
        }

        /// <summary>
        /// The first read resolves the metadata through Options and caches it in
        /// _SubscribeParameters, in the same way as the other accessors.
        /// </summary>
        public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters> SubscribeParameters
        {
            get => _SubscribeParameters ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Session.SubscribeParameters));
        }

        /// <summary>
        /// Produces the metadata for SubscribeParameters. Any runtime converter registered for the
        /// type takes precedence.
        /// </summary>
        private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters> Create_SubscribeParameters(JsonSerializerOptions options)
        {
            // If the options supply a converter for SubscribeParameters, the generated creator and
            // initializers below are not used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters>
                {
                    // Only the parameterized path can build the object. The first three args go to
                    // the constructor: events as an ImmutableArray of string, and optional context
                    // and user-context arrays that stay null when absent. args[3] is applied
                    // afterwards through an object initializer to AdditionalData. A null in that
                    // slot is replaced by an empty collection, so an instance built here never has
                    // a null AdditionalData.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Session.SubscribeParameters((global::System.Collections.Immutable.ImmutableArray<string>)args[0], (global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?)args[1], (global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?)args[2]){ AdditionalData = (global::OpenQA.Selenium.BiDi.Session.AdditionalData)args[3] ?? [] },
                    PropertyMetadataInitializer = _ => SubscribeParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = SubscribeParametersCtorParamInit,
                    SerializeHandler = null
                };
                // Without a serialize handler, writing SubscribeParameters relies on the property
                // metadata from SubscribeParametersPropInit.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Session.SubscribeParameters>(options, objectInfo);
                // Number handling is inherited from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // The resolver is recorded on both the converter branch and the generated branch
            // before the metadata is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        #endregion
    }
}
