using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Communication;

namespace OpenQA.Selenium.BiDi.Emulation;

/// <summary>
/// The commands of the emulation module.
/// </summary>
public sealed class EmulationModule
{
    private readonly Broker _broker;

    internal EmulationModule(Broker broker)
    {
        _broker = broker;
    }

    private static EmulationJsonSerializerContext JsonContext => EmulationJsonSerializerContext.Default;

    /// <summary>
    /// Sets the position that geolocation reports, or clears it when <paramref name="coordinates"/>
    /// is null, in the given contexts or user contexts.
    /// </summary>
    public Task<SetGeolocationOverrideResult> SetGeolocationOverrideAsync(
        GeolocationCoordinates? coordinates,
        IEnumerable<BrowsingContext.BrowsingContext>? contexts = null,
        IEnumerable<UserContext>? userContexts = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new SetGeolocationOverrideParameters(coordinates)
        {
            Contexts = contexts is null ? null : [.. contexts],
            UserContexts = userContexts is null ? null : [.. userContexts],
        };
        return _broker.ExecuteCommandAsync("emulation.setGeolocationOverride", parameters, JsonContext.SetGeolocationOverrideParameters, JsonContext.SetGeolocationOverrideResult, cancellationToken);
    }
}
