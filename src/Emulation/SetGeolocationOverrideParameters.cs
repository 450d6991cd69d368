using System.Collections.Immutable;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Browser;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Emulation;

/// <summary>
/// Parameters of emulation.setGeolocationOverride.
/// </summary>
/// <param name="Coordinates">The position to report; null clears the override, so it is sent even when null.</param>
public record SetGeolocationOverrideParameters(
    [property: JsonIgnore(Condition = JsonIgnoreCondition.Never)] GeolocationCoordinates? Coordinates) : Parameters
{
    /// <summary>
    /// The top-level contexts it applies to.
    /// </summary>
    public ImmutableArray<BrowsingContext.BrowsingContext>? Contexts { get; init; }

    /// <summary>
    /// The user contexts it applies to.
    /// </summary>
    public ImmutableArray<UserContext>? UserContexts { get; init; }
}

/// <summary>
/// A geographic position.
/// </summary>
/// <param name="Latitude">The latitude, from -90 to 90 degrees.</param>
/// <param name="Longitude">The longitude, from -180 to 180 degrees.</param>
public record GeolocationCoordinates(double Latitude, double Longitude)
{
    /// <summary>
    /// The accuracy of the position, in meters.
    /// </summary>
    public double? Accuracy { get; init; }

    /// <summary>
    /// The altitude, in meters.
    /// </summary>
    public double? Altitude { get; init; }

    /// <summary>
    /// The accuracy of the altitude, in meters.
    /// </summary>
    public double? AltitudeAccuracy { get; init; }

    /// <summary>
    /// The direction of travel, in degrees clockwise from north.
    /// </summary>
    public double? Heading { get; init; }

    /// <summary>
    /// The speed, in meters per second.
    /// </summary>
    public double? Speed { get; init; }
}
