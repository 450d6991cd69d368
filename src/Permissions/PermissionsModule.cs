/*
 * Sends the permissions.setPermission command through the broker, pairing its parameter and result
 * records with metadata from the permissions serializer context.
 */
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Communication;

namespace OpenQA.Selenium.BiDi.Permissions;

/// <summary>
/// The commands of the permissions module.
/// </summary>
public sealed class PermissionsModule
{
    private readonly Broker _broker;

    internal PermissionsModule(Broker broker)
    {
        _broker = broker;
    }

    /// <summary>
    /// Every call uses the one shared default context, so each type's metadata is looked up once
    /// and reused.
    /// </summary>
    private static PermissionsJsonSerializerContext JsonContext => PermissionsJsonSerializerContext.Default;

    /// <summary>
    /// Sets the state of a permission for an origin.
    /// </summary>
    public Task<SetPermissionResult> SetPermissionAsync(
        PermissionDescriptor descriptor,
        PermissionState state,
        string origin,
        UserContext? userContext = null,
        CancellationToken cancellationToken = default)
    {
        // UserContext is set by initializer; left null, the context's ignore-when-null option
        // keeps it off the wire.
        var parameters = new SetPermissionCommandParameters(descriptor, state, origin) { UserContext = userContext };
        return _broker.ExecuteCommandAsync("permissions.setPermission", parameters, JsonContext.SetPermissionCommandParameters, JsonContext.SetPermissionResult, cancellationToken);
    }
}
