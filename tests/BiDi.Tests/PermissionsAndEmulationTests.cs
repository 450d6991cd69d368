/*
 * Exercises the permissions and emulation modules in a live session. A known permission can be set
 * to granted and then to prompt, and an unknown name is rejected. A geolocation override can be
 * set and cleared for one tab, while out-of-range coordinates are refused.
 */
using OpenQA.Selenium.BiDi.Emulation;
using OpenQA.Selenium.BiDi.Permissions;

namespace OpenQA.Selenium.BiDi.Tests;

public class PermissionsAndEmulationTests
{
    [Fact]
    public async Task SetPermissionGrantsAndPromptsAKnownPermission()
    {
        await using var session = await BrowserSession.StartAsync();
        var permissions = session.BiDi.Permissions;
        var geolocation = new PermissionDescriptor("geolocation");

        await permissions.SetPermissionAsync(geolocation, PermissionState.Granted, "https://example.com");
        // Moving the same origin from granted back to prompt must also succeed, not only the first
        // grant.
        await permissions.SetPermissionAsync(geolocation, PermissionState.Prompt, "https://example.com");

        await Assert.ThrowsAsync<BiDiException>(() => permissions.SetPermissionAsync(new PermissionDescriptor("no-such-permission"), PermissionState.Granted, "https://example.com"));
    }

    [Fact]
    public async Task SetGeolocationOverrideSetsAndClearsAValidPosition()
    {
        await using var session = await BrowserSession.StartAsync();
        var emulation = session.BiDi.Emulation;
        var tab = await BrowsingContextTests.FirstTabAsync(session.BiDi);

        await emulation.SetGeolocationOverrideAsync(new GeolocationCoordinates(52.52, 13.405) { Accuracy = 10 }, [tab]);
        // Passing null as the coordinates clears the override that was set just above.
        await emulation.SetGeolocationOverrideAsync(null, [tab]);

        // 200 lies outside the range of both latitude and longitude, so the remote end answers
        // with an invalid argument error.
        var error = await Assert.ThrowsAsync<BiDiException>(() => emulation.SetGeolocationOverrideAsync(new GeolocationCoordinates(200, 0), [tab]));
        Assert.StartsWith("invalid argument", error.Message);
    }
}
