using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Emulation;

/// <summary>
/// Result of the Emulation.SetGeolocationOverride command.
/// </summary>
public sealed record SetGeolocationOverrideResult : EmptyResult;
