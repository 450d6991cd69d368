/*
 * Supplies System.Text.Json metadata for the browsingContext commands, results and events, and for
 * the script types they reach. Each public property caches its JsonTypeInfo in a private field and
 * asks Options for it on first read. Options then calls the IJsonTypeInfoResolver.GetTypeInfo at
 * the end. That method hands out metadata built here for a fixed list of types and sends every
 * other type to a reflection resolver. Each Create_ method first looks for a matching converter in
 * the options and builds object metadata only when none claims the type. Every result it returns
 * is tagged with this context as its originating resolver. The serialize handlers write node trees
 * by recursing between node values and their properties.
 */
#nullable disable
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace OpenQA.Selenium.BiDi.BrowsingContext;

internal partial class BrowsingContextJsonSerializerContext
{
    /// <summary>
    /// Each cache field stays null until its property is first read; nullable annotations are off,
    /// so the fields need no question marks.
    /// </summary>
    private JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>> _DictionaryStringJsonElement;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> _Handle;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> _ISharedReference;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.InternalId> _InternalId;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode> _Mode;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode?> _NullableMode;
    /// <summary>
    /// The outer nullable lets WhenWritingNull drop a property that was never set, while the
    /// Optional inside carries a value that may itself be null, which SetViewportParameters
    /// documents as a reset.
    /// </summary>
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>?> _NullableOptionalNullableDouble;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<Viewport?>?> _NullableOptionalNullableViewport;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree?> _NullableShadowTree;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<double?>> _OptionalNullableDouble;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Optional<Viewport?>> _OptionalNullableViewport;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SerializationOptions> _SerializationOptions;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ShadowTree> _ShadowTree;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType> _UserPromptHandlerType;
    private JsonTypeInfo<double?> _NullableDouble;
    private JsonTypeInfo<Viewport?> _NullableViewport;
    private JsonTypeInfo<long?> _NullableInt64;
    private JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue> _NodeRemoteValue;
    private JsonTypeInfo<XPathLocator> _XPathLocator;
    private JsonTypeInfo<ActivateParameters> _ActivateParameters;
    private JsonTypeInfo<ActivateResult> _ActivateResult;
    private JsonTypeInfo<CaptureScreenshotParameters> _CaptureScreenshotParameters;
    private JsonTypeInfo<CaptureScreenshotResult> _CaptureScreenshotResult;
    private JsonTypeInfo<CloseParameters> _CloseParameters;
    private JsonTypeInfo<CloseResult> _CloseResult;
    private JsonTypeInfo<CreateParameters> _CreateParameters;
    private JsonTypeInfo<CreateResult> _CreateResult;
    private JsonTypeInfo<GetTreeParameters> _GetTreeParameters;
    private JsonTypeInfo<GetTreeResult> _GetTreeResult;
    private JsonTypeInfo<HandleUserPromptParameters> _HandleUserPromptParameters;
    private JsonTypeInfo<HandleUserPromptResult> _HandleUserPromptResult;
    private JsonTypeInfo<LocateNodesParameters> _LocateNodesParameters;
    private JsonTypeInfo<LocateNodesResult> _LocateNodesResult;
    private JsonTypeInfo<NavigateParameters> _NavigateParameters;
    private JsonTypeInfo<NavigateResult> _NavigateResult;
    private JsonTypeInfo<PrintParameters> _PrintParameters;
    private JsonTypeInfo<PrintResult> _PrintResult;
    private JsonTypeInfo<ReloadParameters> _ReloadParameters;
    private JsonTypeInfo<ReloadResult> _ReloadResult;
    private JsonTypeInfo<SetViewportParameters> _SetViewportParameters;
    private JsonTypeInfo<SetViewportResult> _SetViewportResult;
    private JsonTypeInfo<StartScreencastParameters> _StartScreencastParameters;
    private JsonTypeInfo<StartScreencastResult> _StartScreencastResult;
    private JsonTypeInfo<StopScreencastParameters> _StopScreencastParameters;
    private JsonTypeInfo<StopScreencastResult> _StopScreencastResult;
    private JsonTypeInfo<TraverseHistoryParameters> _TraverseHistoryParameters;
    private JsonTypeInfo<TraverseHistoryResult> _TraverseHistoryResult;
    private JsonTypeInfo<ContextCreatedEventArgs> _ContextCreatedEventArgs;
    private JsonTypeInfo<ContextDestroyedEventArgs> _ContextDestroyedEventArgs;
    private JsonTypeInfo<NavigationStartedEventArgs> _NavigationStartedEventArgs;
    private JsonTypeInfo<FragmentNavigatedEventArgs> _FragmentNavigatedEventArgs;
    private JsonTypeInfo<HistoryUpdatedEventArgs> _HistoryUpdatedEventArgs;
    private JsonTypeInfo<DomContentLoadedEventArgs> _DomContentLoadedEventArgs;
    private JsonTypeInfo<LoadEventArgs> _LoadEventArgs;
    private JsonTypeInfo<DownloadWillBeginEventArgs> _DownloadWillBeginEventArgs;
    private JsonTypeInfo<DownloadEndEventArgs> _DownloadEndEventArgs;
    private JsonTypeInfo<NavigationAbortedEventArgs> _NavigationAbortedEventArgs;
    private JsonTypeInfo<NavigationCommittedEventArgs> _NavigationCommittedEventArgs;
    private JsonTypeInfo<NavigationFailedEventArgs> _NavigationFailedEventArgs;
    private JsonTypeInfo<UserPromptOpenedEventArgs> _UserPromptOpenedEventArgs;
    private JsonTypeInfo<UserPromptClosedEventArgs> _UserPromptClosedEventArgs;

    /// <summary>
    /// Wire names are encoded once and reused by the serialize handlers instead of being encoded on
    /// every write.
    /// </summary>
    private static readonly JsonEncodedText PropName_handle = JsonEncodedText.Encode("handle");
    private static readonly JsonEncodedText PropName_hasValue = JsonEncodedText.Encode("hasValue");
    private static readonly JsonEncodedText PropName_includeShadowTree = JsonEncodedText.Encode("includeShadowTree");
    private static readonly JsonEncodedText PropName_internalId = JsonEncodedText.Encode("internalId");
    private static readonly JsonEncodedText PropName_maxDomDepth = JsonEncodedText.Encode("maxDomDepth");
    private static readonly JsonEncodedText PropName_maxObjectDepth = JsonEncodedText.Encode("maxObjectDepth");
    private static readonly JsonEncodedText PropName_sharedId = JsonEncodedText.Encode("sharedId");
    private static readonly JsonEncodedText PropName_value = JsonEncodedText.Encode("value");
    private static readonly JsonEncodedText PropName_nodeType = JsonEncodedText.Encode("nodeType");
    private static readonly JsonEncodedText PropName_childNodeCount = JsonEncodedText.Encode("childNodeCount");
    private static readonly JsonEncodedText PropName_attributes = JsonEncodedText.Encode("attributes");
    private static readonly JsonEncodedText PropName_children = JsonEncodedText.Encode("children");
    private static readonly JsonEncodedText PropName_localName = JsonEncodedText.Encode("localName");
    private static readonly JsonEncodedText PropName_mode = JsonEncodedText.Encode("mode");
    /// <summary>
    /// Spelled explicitly because the camel-case policy would turn NamespaceUri into
    /// "namespaceUri", not "namespaceURI".
    /// </summary>
    private static readonly JsonEncodedText PropName_namespaceURI = JsonEncodedText.Encode("namespaceURI");
    private static readonly JsonEncodedText PropName_nodeValue = JsonEncodedText.Encode("nodeValue");
    private static readonly JsonEncodedText PropName_shadowRoot = JsonEncodedText.Encode("shadowRoot");

    /// <summary>
    /// WhenWritingNull leaves unset optional parameters off the wire, and CamelCase maps property
    /// names such as MaxNodeCount to "maxNodeCount". OptionalConverter sits in Converters, the list
    /// the runtime-converter lookup below walks in order. AllowOutOfOrderMetadataProperties lets
    /// the "status" discriminator of DownloadEndEventArgs appear anywhere in the object, not only
    /// first.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        Converters = { new global::OpenQA.Selenium.BiDi.Json.Converters.OptionalConverter() },
        AllowOutOfOrderMetadataProperties = true,
    };

    /// <summary>
    /// Types with no metadata kept here are described by reflection, with the same options, so
    /// the types they reach still come back through this context.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// The default <see cref="JsonSerializerContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public static BrowsingContextJsonSerializerContext Default { get; } = new BrowsingContextJsonSerializerContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// Contexts built on these options share the one static options object, while Default receives
    /// its own copy of it.
    /// </summary>
    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Provides access to default (context-free) <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public BrowsingContextJsonSerializerContext() : base(null)
    {
    }

    /// <summary>
    /// Provides access to additional <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public BrowsingContextJsonSerializerContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// Every property below follows one pattern: the first read resolves through Options and stores
    /// the result, and later reads return the stored instance. The cast holds because resolving
    /// typeof(T) yields a JsonTypeInfo&lt;T&gt;.
    /// </summary>
    public JsonTypeInfo<double?> NullableDouble => _NullableDouble ??= (JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?));
    public JsonTypeInfo<Viewport?> NullableViewport => _NullableViewport ??= (JsonTypeInfo<Viewport?>)Options.GetTypeInfo(typeof(Viewport?));
    public JsonTypeInfo<long?> NullableInt64 => _NullableInt64 ??= (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?));
    public JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement => _JsonElement ??= (JsonTypeInfo<global::System.Text.Json.JsonElement>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement));
    /// <summary>
    /// Resolved through Create_NodeRemoteValue, since the resolver below lists NodeRemoteValue
    /// explicitly.
    /// </summary>
    public JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue> NodeRemoteValue => _NodeRemoteValue ??= (JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue));
    public JsonTypeInfo<XPathLocator> XPathLocator => _XPathLocator ??= (JsonTypeInfo<XPathLocator>)Options.GetTypeInfo(typeof(XPathLocator));
    /// <summary>
    /// ActivateParameters is not in the resolver's list, so this and the command, result and event
    /// properties after it get reflection-built metadata from the fallback.
    /// </summary>
    public JsonTypeInfo<ActivateParameters> ActivateParameters => _ActivateParameters ??= (JsonTypeInfo<ActivateParameters>)Options.GetTypeInfo(typeof(ActivateParameters));
    public JsonTypeInfo<ActivateResult> ActivateResult => _ActivateResult ??= (JsonTypeInfo<ActivateResult>)Options.GetTypeInfo(typeof(ActivateResult));
    public JsonTypeInfo<CaptureScreenshotParameters> CaptureScreenshotParameters => _CaptureScreenshotParameters ??= (JsonTypeInfo<CaptureScreenshotParameters>)Options.GetTypeInfo(typeof(CaptureScreenshotParameters));
    public JsonTypeInfo<CaptureScreenshotResult> CaptureScreenshotResult => _CaptureScreenshotResult ??= (JsonTypeInfo<CaptureScreenshotResult>)Options.GetTypeInfo(typeof(CaptureScreenshotResult));
    public JsonTypeInfo<CloseParameters> CloseParameters => _CloseParameters ??= (JsonTypeInfo<CloseParameters>)Options.GetTypeInfo(typeof(CloseParameters));
    public JsonTypeInfo<CloseResult> CloseResult => _CloseResult ??= (JsonTypeInfo<CloseResult>)Options.GetTypeInfo(typeof(CloseResult));
    public JsonTypeInfo<CreateParameters> CreateParameters => _CreateParameters ??= (JsonTypeInfo<CreateParameters>)Options.GetTypeInfo(typeof(CreateParameters));
    public JsonTypeInfo<CreateResult> CreateResult => _CreateResult ??= (JsonTypeInfo<CreateResult>)Options.GetTypeInfo(typeof(CreateResult));
    public JsonTypeInfo<GetTreeParameters> GetTreeParameters => _GetTreeParameters ??= (JsonTypeInfo<GetTreeParameters>)Options.GetTypeInfo(typeof(GetTreeParameters));
    public JsonTypeInfo<GetTreeResult> GetTreeResult => _GetTreeResult ??= (JsonTypeInfo<GetTreeResult>)Options.GetTypeInfo(typeof(GetTreeResult));
    public JsonTypeInfo<HandleUserPromptParameters> HandleUserPromptParameters => _HandleUserPromptParameters ??= (JsonTypeInfo<HandleUserPromptParameters>)Options.GetTypeInfo(typeof(HandleUserPromptParameters));
    public JsonTypeInfo<HandleUserPromptResult> HandleUserPromptResult => _HandleUserPromptResult ??= (JsonTypeInfo<HandleUserPromptResult>)Options.GetTypeInfo(typeof(HandleUserPromptResult));
    public JsonTypeInfo<LocateNodesParameters> LocateNodesParameters => _LocateNodesParameters ??= (JsonTypeInfo<LocateNodesParameters>)Options.GetTypeInfo(typeof(LocateNodesParameters));
    public JsonTypeInfo<LocateNodesResult> LocateNodesResult => _LocateNodesResult ??= (JsonTypeInfo<LocateNodesResult>)Options.GetTypeInfo(typeof(LocateNodesResult));
    public JsonTypeInfo<NavigateParameters> NavigateParameters => _NavigateParameters ??= (JsonTypeInfo<NavigateParameters>)Options.GetTypeInfo(typeof(NavigateParameters));
    public JsonTypeInfo<NavigateResult> NavigateResult => _NavigateResult ??= (JsonTypeInfo<NavigateResult>)Options.GetTypeInfo(typeof(NavigateResult));
    public JsonTypeInfo<PrintParameters> PrintParameters => _PrintParameters ??= (JsonTypeInfo<PrintParameters>)Options.GetTypeInfo(typeof(PrintParameters));
    public JsonTypeInfo<PrintResult> PrintResult => _PrintResult ??= (JsonTypeInfo<PrintResult>)Options.GetTypeInfo(typeof(PrintResult));
    public JsonTypeInfo<ReloadParameters> ReloadParameters => _ReloadParameters ??= (JsonTypeInfo<ReloadParameters>)Options.GetTypeInfo(typeof(ReloadParameters));
    public JsonTypeInfo<ReloadResult> ReloadResult => _ReloadResult ??= (JsonTypeInfo<ReloadResult>)Options.GetTypeInfo(typeof(ReloadResult));
    public JsonTypeInfo<SetViewportParameters> SetViewportParameters => _SetViewportParameters ??= (JsonTypeInfo<SetViewportParameters>)Options.GetTypeInfo(typeof(SetViewportParameters));
    public JsonTypeInfo<SetViewportResult> SetViewportResult => _SetViewportResult ??= (JsonTypeInfo<SetViewportResult>)Options.GetTypeInfo(typeof(SetViewportResult));
    public JsonTypeInfo<StartScreencastParameters> StartScreencastParameters => _StartScreencastParameters ??= (JsonTypeInfo<StartScreencastParameters>)Options.GetTypeInfo(typeof(StartScreencastParameters));
    public JsonTypeInfo<StartScreencastResult> StartScreencastResult => _StartScreencastResult ??= (JsonTypeInfo<StartScreencastResult>)Options.GetTypeInfo(typeof(StartScreencastResult));
    public JsonTypeInfo<StopScreencastParameters> StopScreencastParameters => _StopScreencastParameters ??= (JsonTypeInfo<StopScreencastParameters>)Options.GetTypeInfo(typeof(StopScreencastParameters));
    public JsonTypeInfo<StopScreencastResult> StopScreencastResult => _StopScreencastResult ??= (JsonTypeInfo<StopScreencastResult>)Options.GetTypeInfo(typeof(StopScreencastResult));
    public JsonTypeInfo<TraverseHistoryParameters> TraverseHistoryParameters => _TraverseHistoryParameters ??= (JsonTypeInfo<TraverseHistoryParameters>)Options.GetTypeInfo(typeof(TraverseHistoryParameters));
    public JsonTypeInfo<TraverseHistoryResult> TraverseHistoryResult => _TraverseHistoryResult ??= (JsonTypeInfo<TraverseHistoryResult>)Options.GetTypeInfo(typeof(TraverseHistoryResult));
    public JsonTypeInfo<ContextCreatedEventArgs> ContextCreatedEventArgs => _ContextCreatedEventArgs ??= (JsonTypeInfo<ContextCreatedEventArgs>)Options.GetTypeInfo(typeof(ContextCreatedEventArgs));
    public JsonTypeInfo<ContextDestroyedEventArgs> ContextDestroyedEventArgs => _ContextDestroyedEventArgs ??= (JsonTypeInfo<ContextDestroyedEventArgs>)Options.GetTypeInfo(typeof(ContextDestroyedEventArgs));
    public JsonTypeInfo<NavigationStartedEventArgs> NavigationStartedEventArgs => _NavigationStartedEventArgs ??= (JsonTypeInfo<NavigationStartedEventArgs>)Options.GetTypeInfo(typeof(NavigationStartedEventArgs));
    public JsonTypeInfo<FragmentNavigatedEventArgs> FragmentNavigatedEventArgs => _FragmentNavigatedEventArgs ??= (JsonTypeInfo<FragmentNavigatedEventArgs>)Options.GetTypeInfo(typeof(FragmentNavigatedEventArgs));
    public JsonTypeInfo<HistoryUpdatedEventArgs> HistoryUpdatedEventArgs => _HistoryUpdatedEventArgs ??= (JsonTypeInfo<HistoryUpdatedEventArgs>)Options.GetTypeInfo(typeof(HistoryUpdatedEventArgs));
    public JsonTypeInfo<DomContentLoadedEventArgs> DomContentLoadedEventArgs => _DomContentLoadedEventArgs ??= (JsonTypeInfo<DomContentLoadedEventArgs>)Options.GetTypeInfo(typeof(DomContentLoadedEventArgs));
    public JsonTypeInfo<LoadEventArgs> LoadEventArgs => _LoadEventArgs ??= (JsonTypeInfo<LoadEventArgs>)Options.GetTypeInfo(typeof(LoadEventArgs));
    public JsonTypeInfo<DownloadWillBeginEventArgs> DownloadWillBeginEventArgs => _DownloadWillBeginEventArgs ??= (JsonTypeInfo<DownloadWillBeginEventArgs>)Options.GetTypeInfo(typeof(DownloadWillBeginEventArgs));
    /// <summary>
    /// DownloadEndEventArgs is abstract; the reflection-built metadata follows its polymorphic
    /// attributes and picks DownloadCanceledEventArgs or DownloadCompleteEventArgs from "status".
    /// </summary>
    public JsonTypeInfo<DownloadEndEventArgs> DownloadEndEventArgs => _DownloadEndEventArgs ??= (JsonTypeInfo<DownloadEndEventArgs>)Options.GetTypeInfo(typeof(DownloadEndEventArgs));
    public JsonTypeInfo<NavigationAbortedEventArgs> NavigationAbortedEventArgs => _NavigationAbortedEventArgs ??= (JsonTypeInfo<NavigationAbortedEventArgs>)Options.GetTypeInfo(typeof(NavigationAbortedEventArgs));
    public JsonTypeInfo<NavigationCommittedEventArgs> NavigationCommittedEventArgs => _NavigationCommittedEventArgs ??= (JsonTypeInfo<NavigationCommittedEventArgs>)Options.GetTypeInfo(typeof(NavigationCommittedEventArgs));
    public JsonTypeInfo<NavigationFailedEventArgs> NavigationFailedEventArgs => _NavigationFailedEventArgs ??= (JsonTypeInfo<NavigationFailedEventArgs>)Options.GetTypeInfo(typeof(NavigationFailedEventArgs));
    public JsonTypeInfo<UserPromptOpenedEventArgs> UserPromptOpenedEventArgs => _UserPromptOpenedEventArgs ??= (JsonTypeInfo<UserPromptOpenedEventArgs>)Options.GetTypeInfo(typeof(UserPromptOpenedEventArgs));
    public JsonTypeInfo<UserPromptClosedEventArgs> UserPromptClosedEventArgs => _UserPromptClosedEventArgs ??= (JsonTypeInfo<UserPromptClosedEventArgs>)Options.GetTypeInfo(typeof(UserPromptClosedEventArgs));

    /// <summary>
    /// Builds NodeRemoteValue metadata from a constructor-based creator, lazily initialised
    /// property and parameter metadata, and a direct write handler.
    /// </summary>
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue> Create_NodeRemoteValue(JsonSerializerOptions options)
    {
        // A converter in the options for NodeRemoteValue takes precedence, and then none of the
        // object metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue>
            {
                // No parameterless creator is given, so reading must go through the parameterized
                // creator. Its args hold the two constructor values at 0 and 1, then Handle and
                // InternalId at 2 and 3. That index order must match the order
                // NodeRemoteValueCtorParamInit lists the parameters in.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue((string)args[0], (global::OpenQA.Selenium.BiDi.Script.NodeProperties)args[1])
                {
                    Handle = (global::OpenQA.Selenium.BiDi.Script.Handle)args[2],
                    InternalId = (global::OpenQA.Selenium.BiDi.Script.InternalId)args[3]
                },
                PropertyMetadataInitializer = _ => NodeRemoteValuePropInit(options),
                ConstructorParameterMetadataInitializer = NodeRemoteValueCtorParamInit,
                SerializeHandler = NodeRemoteValueSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue>(options, objectInfo);
            // A null NumberHandling leaves number handling to the options' setting.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, so a converter-based result is tagged with this context as well.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a node's properties object and is reached from the node value handler; a null value
    /// becomes JSON null.
    /// </summary>
    private void NodePropertiesSerializeHandler(Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Script.NodeProperties value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // nodeType and childNodeCount are written for every non-null value, and each later member
        // only when it is non-null, matching the options' WhenWritingNull.
        writer.WriteNumber(PropName_nodeType, value.NodeType);
        writer.WriteNumber(PropName_childNodeCount, value.ChildNodeCount);

        if (value.Attributes is {} value_Attributes)
        {
            // Attributes become a flat object of string values, for example {"id":"title"} for the
            // heading in the example page.
            writer.WriteStartObject(PropName_attributes);
            foreach (var attribute in value_Attributes)
            {
                writer.WriteString(attribute.Key, attribute.Value);
            }

            writer.WriteEndObject();
        }

        if (value.Children is {} value_Children)
        {
            // Each child is written through the node value handler, which can come back here, so
            // the recursion runs as deep as the node tree.
            writer.WriteStartArray(PropName_children);
            foreach (var child in value_Children)
            {
                NodeRemoteValueSerializeHandler(writer, child);
            }

            writer.WriteEndArray();
        }

        if (value.LocalName is {} value_LocalName)
        {
            writer.WriteString(PropName_localName, value_LocalName);
        }

        if (value.Mode is {} value_Mode)
        {
            // Mode is written through the context's Mode metadata, so its converter decides the
            // JSON form.
            writer.WritePropertyName(PropName_mode);
            JsonSerializer.Serialize(writer, value_Mode, Mode);
        }

        if (value.NamespaceUri is {} value_NamespaceUri)
        {
            writer.WriteString(PropName_namespaceURI, value_NamespaceUri);
        }

        if (value.NodeValue is {} value_NodeValue)
        {
            writer.WriteString(PropName_nodeValue, value_NodeValue);
        }

        if (value.ShadowRoot is {} value_ShadowRoot)
        {
            // The shadow root is written as a nested node value, one more level of the same
            // recursion.
            writer.WritePropertyName(PropName_shadowRoot);
            NodeRemoteValueSerializeHandler(writer, value_ShadowRoot);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Writes a string-keyed map of raw JSON elements as one object, emitting each element through
    /// the JsonElement metadata so its JSON is written back as it was parsed.
    /// </summary>
    private void DictionaryStringJsonElementSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, JsonElement> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (global::System.Collections.Generic.KeyValuePair<string, JsonElement> entry in value)
        {
            writer.WritePropertyName(entry.Key);
            // Uses the JsonElement property, which resolves and caches that metadata on first use.
            JsonSerializer.Serialize(writer, entry.Value, JsonElement);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds XPathLocator metadata around its one-argument constructor.
    /// </summary>
    private JsonTypeInfo<XPathLocator> Create_XPathLocator(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<XPathLocator>(options, out JsonTypeInfo<XPathLocator> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<XPathLocator>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new XPathLocator((string)args[0]),
                PropertyMetadataInitializer = _ => XPathLocatorPropInit(options),
                ConstructorParameterMetadataInitializer = XPathLocatorCtorParamInit,
                SerializeHandler = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<XPathLocator>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the single Value property of XPathLocator.
    /// </summary>
    private static JsonPropertyInfo[] XPathLocatorPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(XPathLocator),
            Converter = null,
            Getter = static obj => ((XPathLocator)obj).Value,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Value",
            JsonPropertyName = null
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        return properties;
    }

    /// <summary>
    /// Builds metadata for a nullable Mode by wrapping Mode's converter, so JSON null reads as null
    /// and a string reads as a Mode.
    /// </summary>
    private JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode?> Create_NullableMode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.Mode?>(options, out JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Mode?> jsonTypeInfo))
        {
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::OpenQA.Selenium.BiDi.Script.Mode>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.Mode?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns true with converter-based value metadata when some converter in the options claims
    /// the type; otherwise returns false with null, and the caller builds object metadata instead.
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

    /// <summary>
    /// Walks the options' converters in list order and returns the first one whose CanConvert
    /// accepts the type; null entries are skipped through the null-conditional call.
    /// </summary>
    private static JsonConverter GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
    {
        for (int i = 0; i < options.Converters.Count; i++)
        {
            JsonConverter localConverter = options.Converters[i];

            if (localConverter?.CanConvert(type) == true)
            {
                // CanConvert has just succeeded, so the expansion skips that check.
                return ExpandConverter(type, localConverter, options, validateCanConvert: false);
            }
        }

        return null;
    }

    /// <summary>
    /// Turns a converter into one usable for the type, running CanConvert first unless the caller
    /// already has.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
    {
        if (validateCanConvert && !converter.CanConvert(type))
        {
            throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
        }

        if (converter is JsonConverterFactory factory)
        {
            // A factory is asked for the concrete converter; a factory that returns null or
            // another factory makes this throw.
            converter = factory.CreateConverter(type, options);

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
        // The bool result is ignored, so the returned metadata is null whenever the options cannot
        // resolve the type.
        Options.TryGetTypeInfo(type, out JsonTypeInfo typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// Options call this to resolve metadata; each test compares the exact Type, so Mode and Mode?
    /// take separate branches, as do Optional&lt;double?&gt; and Optional&lt;double?&gt;?.
    /// </summary>
    JsonTypeInfo IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(global::System.Collections.Generic.Dictionary<string, global::System.Text.Json.JsonElement>)) return Create_DictionaryStringJsonElement(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.Handle)) return Create_Handle(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference)) return Create_ISharedReference(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.InternalId)) return Create_InternalId(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.Mode)) return Create_Mode(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.Mode?)) return Create_NullableMode(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Optional<double?>?)) return Create_NullableOptionalNullableDouble(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Optional<Viewport?>?)) return Create_NullableOptionalNullableViewport(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.ShadowTree?)) return Create_NullableShadowTree(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Optional<double?>)) return Create_OptionalNullableDouble(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Optional<Viewport?>)) return Create_OptionalNullableViewport(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.SerializationOptions)) return Create_SerializationOptions(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.ShadowTree)) return Create_ShadowTree(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Session.UserPromptHandlerType)) return Create_UserPromptHandlerType(options);
        if (type == typeof(global::OpenQA.Selenium.BiDi.Script.NodeRemoteValue)) return Create_NodeRemoteValue(options);
        if (type == typeof(XPathLocator)) return Create_XPathLocator(options);
        // Every type not matched above goes to the reflection resolver, which builds its metadata
        // with the same options.
        return s_reflectionResolver.GetTypeInfo(type, options);
    }
}
