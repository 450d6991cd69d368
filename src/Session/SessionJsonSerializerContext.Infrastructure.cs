/*
 * Supplies JSON metadata for the session module's commands and results. Each typed property
 * fetches a type's metadata from Options once and caches it. The resolver method at the end builds
 * metadata here for a fixed list of types and passes every other type to reflection. Each Create_
 * method reuses whatever TryGetTypeInfoForRuntimeCustomConverter yields. Otherwise it describes
 * construction, members and writing by hand, then marks this context as the origin.
 * UserPromptHandler values are written by a handler that emits only the members that are set.
 */
#nullable disable
using System;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace OpenQA.Selenium.BiDi.Session;

internal partial class SessionJsonSerializerContext
{
    /// <summary>
    /// Cache for the typed properties below: each starts null, is filled on the first read of its
    /// property and is reused after that.
    /// </summary>
    private JsonTypeInfo<CapabilityResponse> _CapabilityResponse;
    private JsonTypeInfo<DirectProxyConfiguration> _DirectProxyConfiguration;
    private JsonTypeInfo<EndResult> _EndResult;
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>> _ImmutableArrayBrowsingContext;
    private JsonTypeInfo<ImmutableArray<CapabilityRequest>> _ImmutableArrayCapabilityRequest;
    private JsonTypeInfo<ImmutableArray<string>> _ImmutableArrayString;
    private JsonTypeInfo<ImmutableArray<Subscription>> _ImmutableArraySubscription;
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>> _ImmutableArrayUserContext;
    private JsonTypeInfo<int> _Int32;
    private JsonTypeInfo<JsonElement> _JsonElement;
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?> _NullableImmutableArrayBrowsingContext;
    private JsonTypeInfo<ImmutableArray<CapabilityRequest>?> _NullableImmutableArrayCapabilityRequest;
    private JsonTypeInfo<ImmutableArray<string>?> _NullableImmutableArrayString;
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?> _NullableImmutableArrayUserContext;
    private JsonTypeInfo<bool?> _NullableBoolean;
    private JsonTypeInfo<int?> _NullableInt32;
    private JsonTypeInfo<PacProxyConfiguration> _PacProxyConfiguration;
    private JsonTypeInfo<ProxyConfiguration> _ProxyConfiguration;
    private JsonTypeInfo<StatusResult> _StatusResult;
    private JsonTypeInfo<string> _String;
    private JsonTypeInfo<SubscribeParameters> _SubscribeParameters;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Browser.UserContext> _UserContext;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext> _BrowsingContext;
    private JsonTypeInfo<Subscription> _Subscription;
    private JsonTypeInfo<UserPromptHandlerType> _UserPromptHandlerType;
    private JsonTypeInfo<Parameters> _Parameters;
    private JsonTypeInfo<NewParameters> _NewParameters;
    private JsonTypeInfo<NewResult> _NewResult;
    private JsonTypeInfo<SubscribeResult> _SubscribeResult;
    private JsonTypeInfo<UnsubscribeByIdParameters> _UnsubscribeByIdParameters;
    private JsonTypeInfo<UnsubscribeResult> _UnsubscribeResult;

    /// <summary>
    /// Member names encoded to JSON once. A handler that writes an object by hand, as
    /// UserPromptHandlerSerializeHandler does, emits them exactly as given, with no naming policy
    /// and no escaping on each write.
    /// </summary>
    private static readonly JsonEncodedText PropName_acceptInsecureCerts = JsonEncodedText.Encode("acceptInsecureCerts");
    private static readonly JsonEncodedText PropName_browserName = JsonEncodedText.Encode("browserName");
    private static readonly JsonEncodedText PropName_browserVersion = JsonEncodedText.Encode("browserVersion");
    private static readonly JsonEncodedText PropName_platformName = JsonEncodedText.Encode("platformName");
    private static readonly JsonEncodedText PropName_proxy = JsonEncodedText.Encode("proxy");
    private static readonly JsonEncodedText PropName_proxyAutoconfigUrl = JsonEncodedText.Encode("proxyAutoconfigUrl");
    private static readonly JsonEncodedText PropName_setWindowRect = JsonEncodedText.Encode("setWindowRect");
    private static readonly JsonEncodedText PropName_unhandledPromptBehavior = JsonEncodedText.Encode("unhandledPromptBehavior");
    private static readonly JsonEncodedText PropName_userAgent = JsonEncodedText.Encode("userAgent");
    private static readonly JsonEncodedText PropName_webSocketUrl = JsonEncodedText.Encode("webSocketUrl");
    private static readonly JsonEncodedText PropName_alert = JsonEncodedText.Encode("alert");
    private static readonly JsonEncodedText PropName_beforeUnload = JsonEncodedText.Encode("beforeUnload");
    private static readonly JsonEncodedText PropName_confirm = JsonEncodedText.Encode("confirm");
    private static readonly JsonEncodedText PropName_default = JsonEncodedText.Encode("default");
    private static readonly JsonEncodedText PropName_file = JsonEncodedText.Encode("file");
    private static readonly JsonEncodedText PropName_prompt = JsonEncodedText.Encode("prompt");

    /// <summary>
    /// Shared settings: null members are left out when writing, names default to camel case, and
    /// ProxyConfigurationConverter handles proxy values. Default gets its own copy of these, so
    /// changes made through that instance leave this object untouched.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        Converters = { new global::OpenQA.Selenium.BiDi.Json.Converters.ProxyConfigurationConverter() },
    };

    /// <summary>
    /// Types with no metadata kept here are described by reflection, with the same options, so
    /// the types they reach still come back through this context.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// The default <see cref="JsonSerializerContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public static SessionJsonSerializerContext Default { get; } = new SessionJsonSerializerContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// Each property resolves its type through Options and casts the answer to the typed form.
    /// Because of ??=, later reads return the same metadata object without asking Options again.
    /// </summary>
    public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
    public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Browser.UserContext> UserContext => _UserContext ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Browser.UserContext>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Browser.UserContext));
    public JsonTypeInfo<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext> BrowsingContext => _BrowsingContext ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext));
    public JsonTypeInfo<Subscription> Subscription => _Subscription ??= (JsonTypeInfo<Subscription>)Options.GetTypeInfo(typeof(Subscription));
    public JsonTypeInfo<UserPromptHandlerType> UserPromptHandlerType => _UserPromptHandlerType ??= (JsonTypeInfo<UserPromptHandlerType>)Options.GetTypeInfo(typeof(UserPromptHandlerType));
    public JsonTypeInfo<Parameters> Parameters => _Parameters ??= (JsonTypeInfo<Parameters>)Options.GetTypeInfo(typeof(Parameters));
    public JsonTypeInfo<NewParameters> NewParameters => _NewParameters ??= (JsonTypeInfo<NewParameters>)Options.GetTypeInfo(typeof(NewParameters));
    public JsonTypeInfo<NewResult> NewResult => _NewResult ??= (JsonTypeInfo<NewResult>)Options.GetTypeInfo(typeof(NewResult));
    public JsonTypeInfo<SubscribeResult> SubscribeResult => _SubscribeResult ??= (JsonTypeInfo<SubscribeResult>)Options.GetTypeInfo(typeof(SubscribeResult));
    public JsonTypeInfo<UnsubscribeByIdParameters> UnsubscribeByIdParameters => _UnsubscribeByIdParameters ??= (JsonTypeInfo<UnsubscribeByIdParameters>)Options.GetTypeInfo(typeof(UnsubscribeByIdParameters));
    public JsonTypeInfo<UnsubscribeResult> UnsubscribeResult => _UnsubscribeResult ??= (JsonTypeInfo<UnsubscribeResult>)Options.GetTypeInfo(typeof(UnsubscribeResult));
    /// <summary>
    /// This type is one the resolver method below builds here, through
    /// Create_ImmutableArrayUserContext. Several others behind these properties, such as
    /// Subscription, NewParameters or UserPromptHandlerType, are not in its list and come from the
    /// reflection resolver.
    /// </summary>
    public JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>> ImmutableArrayUserContext => _ImmutableArrayUserContext ??= (JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>>)Options.GetTypeInfo(typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>));

    /// <summary>
    /// Describes ImmutableArray&lt;UserContext&gt; as an immutable collection. Reading gathers the
    /// elements first and builds the array from them; writing uses
    /// ImmutableArrayUserContextSerializeHandler.
    /// </summary>
    private JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>> Create_ImmutableArrayUserContext(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>>(options, out JsonTypeInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>> objectInfo = new JsonCollectionInfoValues<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>>
            {
                // An ImmutableArray cannot be filled after it is created, so this creator only
                // returns the empty default. The real array comes from the factory passed to
                // CreateImmutableEnumerableInfo.
                ObjectCreator = static () => default,
                SerializeHandler = ImmutableArrayUserContextSerializeHandler
            };

            // CreateRange copies the gathered elements into one array. For example, a JSON array
            // of two user contexts yields an ImmutableArray of length 2, in input order. A null
            // NumberHandling leaves the options' number handling in force.
            jsonTypeInfo = JsonMetadataServices.CreateImmutableEnumerableInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>, global::OpenQA.Selenium.BiDi.Browser.UserContext>(options, objectInfo, static e => ImmutableArray.CreateRange(e));
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, so metadata taken from a runtime converter is also marked
        // as coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// CapabilityRequest has only init-only properties. It is therefore read through a
    /// parameterized creator rather than by setting its properties one by one.
    /// </summary>
    private JsonTypeInfo<CapabilityRequest> Create_CapabilityRequest(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<CapabilityRequest>(options, out JsonTypeInfo<CapabilityRequest> jsonTypeInfo))
        {
            // Reading fills an argument array by position and the creator copies it into the init
            // properties. For {"acceptInsecureCerts":true,"browserName":"chrome"}, args[0] is true
            // and args[1] is "chrome"; the other slots keep the defaults
            // CapabilityRequestCtorParamInit gives. The property initializer ignores its argument
            // and uses the options captured from this call.
            var objectInfo = new JsonObjectInfoValues<CapabilityRequest>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new CapabilityRequest()
                {
                    AcceptInsecureCerts = (bool?)args[0],
                    BrowserName = (string)args[1],
                    BrowserVersion = (string)args[2],
                    PlatformName = (string)args[3],
                    Proxy = (ProxyConfiguration)args[4],
                    UnhandledPromptBehavior = (UserPromptHandler)args[5]
                },
                PropertyMetadataInitializer = _ => CapabilityRequestPropInit(options),
                ConstructorParameterMetadataInitializer = CapabilityRequestCtorParamInit,
                SerializeHandler = CapabilityRequestSerializeHandler
            };
            // These are the options the resolver method was called with, which need not be this
            // context's own Options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<CapabilityRequest>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// NewResult is built from its constructor: a string at position 0 and a CapabilityResponse at
    /// position 1, matching NewResultCtorParamInit.
    /// </summary>
    private JsonTypeInfo<NewResult> Create_NewResult(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<NewResult>(options, out JsonTypeInfo<NewResult> jsonTypeInfo))
        {
            // No SerializeHandler is given, so writing a NewResult goes through its property
            // metadata instead of a hand-written routine.
            var objectInfo = new JsonObjectInfoValues<NewResult>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new NewResult((string)args[0], (CapabilityResponse)args[1]),
                PropertyMetadataInitializer = _ => NewResultPropInit(options),
                ConstructorParameterMetadataInitializer = NewResultCtorParamInit,
                SerializeHandler = null
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<NewResult>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// EndResult has a parameterless constructor, so reading creates the object first and then sets
    /// its members.
    /// </summary>
    private JsonTypeInfo<EndResult> Create_EndResult(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<EndResult>(options, out JsonTypeInfo<EndResult> jsonTypeInfo))
        {
            // Its only described member is the extension-data dictionary, so every member of an
            // incoming end result lands in RawAdditionalData. AdditionalData then exposes those
            // members by name.
            var objectInfo = new JsonObjectInfoValues<EndResult>
            {
                ObjectCreator = static () => new EndResult(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => EndResultPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = null
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<EndResult>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Declares RawAdditionalData, reached through a cast to EmptyResult where it is declared, as
    /// extension data. PropertyName is only the member's name: extension entries are read and
    /// written as the object's own members, not under one key.
    /// </summary>
    private static JsonPropertyInfo[] EndResultPropInit(JsonSerializerOptions options)
    {
        // An incoming {} adds no extension entries, which leaves the dictionary null;
        // AdditionalData turns that null into an empty set.
        var properties = new JsonPropertyInfo[1]
        {
            JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.Dictionary<string, JsonElement>>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(EmptyResult),
                Converter = null,
                Getter = static obj => ((EmptyResult)obj).RawAdditionalData,
                Setter = static (obj, value) => ((EmptyResult)obj).RawAdditionalData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = null,
                PropertyName = "RawAdditionalData",
                JsonPropertyName = null
            })
        };

        return properties;
    }

    /// <summary>
    /// Lists five members: three declared on SubscribeParameters and two on Parameters. The three
    /// own members are init-only, so their setters throw. Reading must supply them through the
    /// constructor parameters in SubscribeParametersCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] SubscribeParametersPropInit(JsonSerializerOptions options)
    {
        // Names come from the camel-case policy because JsonPropertyName is null, and null
        // nullable arrays are skipped. For example, Events ["log.entryAdded"] with Contexts and
        // UserContexts null is written as {"events":["log.entryAdded"]}. AdditionalData is always
        // ignored and has no accessors. RawAdditionalData, as extension data, writes each of its
        // entries as a further member beside events.
        var properties = new JsonPropertyInfo[5]
        {
            JsonMetadataServices.CreatePropertyInfo<ImmutableArray<string>>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscribeParameters),
                Converter = null,
                Getter = static obj => ((SubscribeParameters)obj).Events,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Events",
                JsonPropertyName = null
            }),
            JsonMetadataServices.CreatePropertyInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscribeParameters),
                Converter = null,
                Getter = static obj => ((SubscribeParameters)obj).Contexts,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Contexts",
                JsonPropertyName = null
            }),
            JsonMetadataServices.CreatePropertyInfo<ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscribeParameters),
                Converter = null,
                Getter = static obj => ((SubscribeParameters)obj).UserContexts,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UserContexts",
                JsonPropertyName = null
            }),
            JsonMetadataServices.CreatePropertyInfo<AdditionalData>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Parameters),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdditionalData",
                JsonPropertyName = null
            }),
            JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.Dictionary<string, JsonElement>>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Parameters),
                Converter = null,
                Getter = static obj => ((Parameters)obj).RawAdditionalData,
                Setter = static (obj, value) => ((Parameters)obj).RawAdditionalData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = true,
                NumberHandling = null,
                PropertyName = "RawAdditionalData",
                JsonPropertyName = null
            })
        };

        return properties;
    }

    /// <summary>
    /// Describes the parameters the SubscribeParameters constructor takes, so reading can gather
    /// events, contexts and user contexts before the object exists.
    /// </summary>
    private static JsonParameterInfoValues[] SubscribeParametersCtorParamInit()
    {
        return new JsonParameterInfoValues[]
        {
            new()
            {
                // No parameter declares a default, so a member missing from the input is passed as
                // its type's default. Events gets a default ImmutableArray; Contexts and
                // UserContexts get null. AdditionalData, at position 3, is marked as a member
                // initializer, not a constructor argument.
                Name = "Events",
                ParameterType = typeof(ImmutableArray<string>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default(ImmutableArray<string>)
            },
            new()
            {
                Name = "Contexts",
                ParameterType = typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "UserContexts",
                ParameterType = typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "AdditionalData",
                ParameterType = typeof(AdditionalData),
                Position = 3,
                IsMemberInitializer = true
            }
        };
    }

    /// <summary>
    /// Writes a UserPromptHandler by hand, one member at a time, always in the order alert,
    /// beforeUnload, confirm, default, file, prompt.
    /// </summary>
    private void UserPromptHandlerSerializeHandler(Utf8JsonWriter writer, UserPromptHandler value)
    {
        // A null handler becomes a JSON null rather than an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The is {} pattern skips an unset member and unwraps a set one, so only set members
        // appear. A handler with just Alert and Default set becomes an object with alert and
        // default keys only. Each value goes through the UserPromptHandlerType metadata, so that
        // type's own handling decides how it is written.
        if (value.Alert is {} value_Alert)
        {
            writer.WritePropertyName(PropName_alert);
            JsonSerializer.Serialize(writer, value_Alert, UserPromptHandlerType);
        }

        if (value.BeforeUnload is {} value_BeforeUnload)
        {
            writer.WritePropertyName(PropName_beforeUnload);
            JsonSerializer.Serialize(writer, value_BeforeUnload, UserPromptHandlerType);
        }

        if (value.Confirm is {} value_Confirm)
        {
            writer.WritePropertyName(PropName_confirm);
            JsonSerializer.Serialize(writer, value_Confirm, UserPromptHandlerType);
        }

        if (value.Default is {} value_Default)
        {
            writer.WritePropertyName(PropName_default);
            JsonSerializer.Serialize(writer, value_Default, UserPromptHandlerType);
        }

        if (value.File is {} value_File)
        {
            writer.WritePropertyName(PropName_file);
            JsonSerializer.Serialize(writer, value_File, UserPromptHandlerType);
        }

        if (value.Prompt is {} value_Prompt)
        {
            writer.WritePropertyName(PropName_prompt);
            JsonSerializer.Serialize(writer, value_Prompt, UserPromptHandlerType);
        }

        // A handler with no member set is written as {}.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Answers metadata requests by exact type match. A listed type gets fresh metadata from its
    /// Create_ method, built for the options passed in. Any other type, including a subclass of a
    /// listed type, falls through to s_reflectionResolver.
    /// </summary>
    JsonTypeInfo IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(CapabilityRequest)) return Create_CapabilityRequest(options);
        if (type == typeof(CapabilityResponse)) return Create_CapabilityResponse(options);
        if (type == typeof(DirectProxyConfiguration)) return Create_DirectProxyConfiguration(options);
        if (type == typeof(EndResult)) return Create_EndResult(options);
        if (type == typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>)) return Create_ImmutableArrayBrowsingContext(options);
        if (type == typeof(ImmutableArray<CapabilityRequest>)) return Create_ImmutableArrayCapabilityRequest(options);
        if (type == typeof(ImmutableArray<string>)) return Create_ImmutableArrayString(options);
        if (type == typeof(ImmutableArray<Subscription>)) return Create_ImmutableArraySubscription(options);
        if (type == typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>)) return Create_ImmutableArrayUserContext(options);
        if (type == typeof(int)) return Create_Int32(options);
        if (type == typeof(JsonElement)) return Create_JsonElement(options);
        if (type == typeof(NewResult)) return Create_NewResult(options);
        // Nullable forms are separate Type objects from the plain arrays, so each
        // ImmutableArray<T>? needs its own entry to be built here instead of by reflection.
        if (type == typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.BrowsingContext.BrowsingContext>?)) return Create_NullableImmutableArrayBrowsingContext(options);
        if (type == typeof(ImmutableArray<CapabilityRequest>?)) return Create_NullableImmutableArrayCapabilityRequest(options);
        if (type == typeof(ImmutableArray<string>?)) return Create_NullableImmutableArrayString(options);
        if (type == typeof(ImmutableArray<global::OpenQA.Selenium.BiDi.Browser.UserContext>?)) return Create_NullableImmutableArrayUserContext(options);
        if (type == typeof(int?)) return Create_NullableInt32(options);
        if (type == typeof(PacProxyConfiguration)) return Create_PacProxyConfiguration(options);
        if (type == typeof(ProxyConfiguration)) return Create_ProxyConfiguration(options);
        if (type == typeof(StatusResult)) return Create_StatusResult(options);
        if (type == typeof(string)) return Create_String(options);
        if (type == typeof(SubscribeParameters)) return Create_SubscribeParameters(options);
        // Types that reach this line, such as NewParameters, Parameters, Subscription or
        // UserPromptHandlerType, get metadata built by reflection.
        return s_reflectionResolver.GetTypeInfo(type, options);
    }
}
