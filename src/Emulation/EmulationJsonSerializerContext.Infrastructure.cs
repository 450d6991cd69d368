#nullable disable
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace OpenQA.Selenium.BiDi.Emulation;

internal partial class EmulationJsonSerializerContext : IJsonTypeInfoResolver
{
    private JsonTypeInfo<SetGeolocationOverrideParameters> _SetGeolocationOverrideParameters;
    private JsonTypeInfo<SetGeolocationOverrideResult> _SetGeolocationOverrideResult;

    private static readonly JsonSerializerOptions s_defaultOptions = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
    };

    /// <summary>
    /// No metadata is kept here: every type is described by reflection, with the same options.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// The default <see cref="JsonSerializerContext"/> associated with a default <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public static EmulationJsonSerializerContext Default { get; } = new EmulationJsonSerializerContext(new JsonSerializerOptions(s_defaultOptions));

    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Provides access to default (context-free) <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public EmulationJsonSerializerContext() : base(null)
    {
    }

    /// <summary>
    /// Provides access to additional <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public EmulationJsonSerializerContext(JsonSerializerOptions options) : base(options)
    {
    }

    public JsonTypeInfo<SetGeolocationOverrideParameters> SetGeolocationOverrideParameters => _SetGeolocationOverrideParameters ??= (JsonTypeInfo<SetGeolocationOverrideParameters>)Options.GetTypeInfo(typeof(SetGeolocationOverrideParameters));
    public JsonTypeInfo<SetGeolocationOverrideResult> SetGeolocationOverrideResult => _SetGeolocationOverrideResult ??= (JsonTypeInfo<SetGeolocationOverrideResult>)Options.GetTypeInfo(typeof(SetGeolocationOverrideResult));

    /// <summary>
    /// Gets the <see cref="JsonTypeInfo"/> metadata for the given type from the context's options.
    /// </summary>
    public override JsonTypeInfo GetTypeInfo(Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo typeInfo);
        return typeInfo;
    }

    JsonTypeInfo IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        return s_reflectionResolver.GetTypeInfo(type, options);
    }
}
