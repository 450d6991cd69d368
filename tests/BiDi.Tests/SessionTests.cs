/*
 * Tests the session module in two ways. Against a live remote end it covers status, new,
 * subscribe, unsubscribe and end. Offline it round-trips session types through the
 * source-generated SessionJsonSerializerContext, which pins the wire form of capability requests,
 * how empty or string-form proxy and prompt values are read, and that unknown members survive a
 * read and a write.
 */
using System.Net.WebSockets;
using System.Text.Json;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Tests;

public class SessionTests
{
    /// <summary>
    /// Shorthand for the generated type info that all the offline serialization tests use.
    /// </summary>
    private static SessionJsonSerializerContext Json => SessionJsonSerializerContext.Default;

    [Fact]
    public async Task StatusReportsReadiness()
    {
        await using var bidi = await BiDi.ConnectAsync(BrowserSession.Url);

        var status = await bidi.Session.StatusAsync();

        Assert.True(status.Ready);
        Assert.Contains("ready", status.Message, StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public async Task NewReturnsTheSessionAndItsCapabilities()
    {
        await using var bidi = await BiDi.ConnectAsync(BrowserSession.Url);

        var result = await bidi.Session.NewAsync(new CapabilitiesRequest
        {
            AlwaysMatch = new CapabilityRequest
            {
                AcceptInsecureCerts = true,
                UnhandledPromptBehavior = new UserPromptHandler { Default = UserPromptHandlerType.Ignore },
            },
        });
        // The session is ended at once because the asserts only read the returned result.
        await bidi.Session.EndAsync();

        Assert.NotEmpty(result.SessionId);
        Assert.Equal("chrome", result.Capabilities.BrowserName);
        Assert.StartsWith("156.", result.Capabilities.BrowserVersion);
        Assert.True(result.Capabilities.AcceptInsecureCerts);
        Assert.True(result.Capabilities.SetWindowRect);
        // The request asked for Ignore as the default prompt handler, and the returned
        // capabilities echo it back.
        Assert.Equal(UserPromptHandlerType.Ignore, result.Capabilities.UnhandledPromptBehavior?.Default);
    }

    [Fact]
    public async Task UnsubscribeEndsASubscriptionOnce()
    {
        await using var session = await BrowserSession.StartAsync();

        var subscribed = await session.BiDi.Session.SubscribeAsync(["browsingContext.load"]);
        await session.BiDi.Session.UnsubscribeAsync([subscribed.Subscription]);

        // A second unsubscribe of the same id must fail, which shows that the first call removed
        // it.
        var error = await Assert.ThrowsAsync<BiDiException>(() => session.BiDi.Session.UnsubscribeAsync([subscribed.Subscription]));
        Assert.StartsWith("invalid argument", error.Message);
    }

    [Fact]
    public async Task EndClosesTheSession()
    {
        await using var bidi = await BiDi.ConnectAsync(BrowserSession.Url);
        await bidi.Session.NewAsync(new CapabilitiesRequest());

        await bidi.Session.EndAsync();

        // chromedriver drops the connection a moment after session.end answers, and a command
        // sent while the socket is being aborted fails as cancelled rather than as closed.
        var closed = await Record.ExceptionAsync(async () =>
        {
            // Up to 50 status calls 100 ms apart, about five seconds in all, give the remote end
            // time to drop the socket. If none of them throws, closed is null and the assert
            // fails.
            for (int attempt = 0; attempt < 50; attempt++)
            {
                await bidi.Session.StatusAsync();
                await Task.Delay(100);
            }
        });
        Assert.True(closed is WebSocketException or OperationCanceledException, $"{closed}");
    }

    [Fact]
    public void CapabilityRequestIsWrittenInTheWireForm()
    {
        var parameters = new NewParameters(new CapabilitiesRequest
        {
            AlwaysMatch = new CapabilityRequest
            {
                AcceptInsecureCerts = false,
                Proxy = new PacProxyConfiguration("http://127.0.0.1/proxy.pac"),
                UnhandledPromptBehavior = new UserPromptHandler { BeforeUnload = UserPromptHandlerType.Accept },
            },
        });

        // Only members that were set appear, AcceptInsecureCerts false is written rather than
        // dropped, and the PAC proxy carries a proxyType discriminator.
        Assert.Equal(
            """{"capabilities":{"alwaysMatch":{"acceptInsecureCerts":false,"proxy":{"proxyType":"pac","proxyAutoconfigUrl":"http://127.0.0.1/proxy.pac"},"unhandledPromptBehavior":{"beforeUnload":"accept"}}}}""",
            JsonSerializer.Serialize(parameters, Json.NewParameters));
    }

    [Fact]
    public void CapabilityResponseReadsChromiumsDefaults()
    {
        var result = JsonSerializer.Deserialize(
            """{"sessionId":"s","capabilities":{"acceptInsecureCerts":false,"setWindowRect":true,"proxy":{},"unhandledPromptBehavior":"dismiss and notify"}}""",
            Json.NewResult)!;

        // An empty proxy object reads as no proxy rather than as an untyped configuration.
        Assert.Null(result.Capabilities.Proxy);
        // The plain string form of the prompt behavior becomes a handler whose Default is Dismiss.
        Assert.Equal(UserPromptHandlerType.Dismiss, result.Capabilities.UnhandledPromptBehavior?.Default);
    }

    [Fact]
    public void ProxyConfigurationIsReadByItsProxyType()
    {
        var result = JsonSerializer.Deserialize(
            """{"sessionId":"s","capabilities":{"acceptInsecureCerts":false,"setWindowRect":true,"proxy":{"proxyType":"direct"}}}""",
            Json.NewResult)!;

        Assert.IsType<DirectProxyConfiguration>(result.Capabilities.Proxy);
        // The proxyType value picks the concrete class, and a manual type with no further members
        // fails with a JsonException.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("""{"proxyType":"manual"}""", Json.ProxyConfiguration));
    }

    [Fact]
    public void UnknownResultMembersAreKept()
    {
        var status = JsonSerializer.Deserialize("""{"ready":true,"message":"m","extra":[1]}""", Json.StatusResult)!;

        // The unknown member is kept both as raw JSON and as a JsonElement in AdditionalData, and
        // serializing writes it back so the output equals the input.
        Assert.Equal("[1]", status.RawAdditionalData!["extra"].GetRawText());
        Assert.Equal("[1]", ((JsonElement)status.AdditionalData["extra"]!).GetRawText());
        Assert.Equal("""{"ready":true,"message":"m","extra":[1]}""", JsonSerializer.Serialize(status, Json.StatusResult));
    }

    [Fact]
    public void SubscriptionReadsNullAsNull()
    {
        Assert.Null(JsonSerializer.Deserialize("null", Json.Subscription));
    }

    [Fact]
    public void SubscribeParametersReadBackWithEmptyAdditionalData()
    {
        var parameters = JsonSerializer.Deserialize("""{"events":["browsingContext.load"],"contexts":["c1"]}""", Json.SubscribeParameters)!;

        Assert.Equal("browsingContext.load", Assert.Single(parameters.Events));
        // Each context string reads into an object whose Id is that string.
        Assert.Equal("c1", parameters.Contexts!.Value.Single().Id);
        // With no unknown members, AdditionalData is empty rather than null.
        Assert.Empty(parameters.AdditionalData);
    }
}
