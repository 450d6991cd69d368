using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Permissions;

/// <summary>
/// Parameters of permissions.setPermission.
/// </summary>
/// <param name="Descriptor">The permission.</param>
/// <param name="State">The state to give it.</param>
/// <param name="Origin">The origin it is given for, such as "https://example.com".</param>
public record SetPermissionCommandParameters(PermissionDescriptor Descriptor, PermissionState State, string Origin) : Parameters
{
    /// <summary>
    /// The user context it is given in; the default user context when left null.
    /// </summary>
    public UserContext? UserContext { get; init; }
}

/// <summary>
/// Names a permission.
/// </summary>
/// <param name="Name">The permission's name, such as "geolocation".</param>
public record PermissionDescriptor(string Name);

/// <summary>
/// The state of a permission.
/// </summary>
[JsonConverter(typeof(Json.Converters.CamelCaseEnumConverter<PermissionState>))]
public enum PermissionState
{
    Granted,
    Denied,
    Prompt,
}
