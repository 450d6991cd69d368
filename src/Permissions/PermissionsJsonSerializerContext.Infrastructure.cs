#nullable disable
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace OpenQA.Selenium.BiDi.Permissions;

internal partial class PermissionsJsonSerializerContext : IJsonTypeInfoResolver
{
    private JsonTypeInfo<SetPermissionCommandParameters> _SetPermissionCommandParameters;
    private JsonTypeInfo<SetPermissionResult> _SetPermissionResult;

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
    public static PermissionsJsonSerializerContext Default { get; } = new PermissionsJsonSerializerContext(new JsonSerializerOptions(s_defaultOptions));

    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Provides access to default (context-free) <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public PermissionsJsonSerializerContext() : base(null)
    {
    }

    /// <summary>
    /// Provides access to additional <see cref="JsonSerializerOptions"/> instance.
    /// </summary>
    public PermissionsJsonSerializerContext(JsonSerializerOptions options) : base(options)
    {
    }

    public JsonTypeInfo<SetPermissionCommandParameters> SetPermissionCommandParameters => _SetPermissionCommandParameters ??= (JsonTypeInfo<SetPermissionCommandParameters>)Options.GetTypeInfo(typeof(SetPermissionCommandParameters));
    public JsonTypeInfo<SetPermissionResult> SetPermissionResult => _SetPermissionResult ??= (JsonTypeInfo<SetPermissionResult>)Options.GetTypeInfo(typeof(SetPermissionResult));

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
