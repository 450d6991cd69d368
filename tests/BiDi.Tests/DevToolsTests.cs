/*
 * Checks that a V156 session-domains object creates each domain area only when it is first read,
 * returns the same instance after that, and binds it to the session it was constructed with.
 */
using System.Reflection;
using OpenQA.Selenium.DevTools;

namespace OpenQA.Selenium.BiDi.Tests;

public class DevToolsTests
{
    private static bool IsBuilt(DevTools.V156.DevToolsSessionDomains domains, string area)
    {
        // Reads the private field named m_ plus the area, then reads its IsValueCreated property.
        // If the field is renamed, GetValue is called on null and throws, so the test fails
        // instead of reading false.
        object lazy = typeof(DevTools.V156.DevToolsSessionDomains).GetField("m_" + area, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(domains)!;
        return (bool)lazy.GetType().GetProperty("IsValueCreated")!.GetValue(lazy)!;
    }

    [Fact]
    public void EachAreaIsBuiltOnceOnFirstReadForItsSession()
    {
        var session = new DevToolsSession();
        var domains = new DevTools.V156.DevToolsSessionDomains(session);
        var otherDomains = new DevTools.V156.DevToolsSessionDomains(new DevToolsSession());

        var page = domains.Page;

        Assert.Same(page, domains.Page);
        Assert.Same(session, page.Session);
        Assert.NotSame(page, otherDomains.Page);
        Assert.NotSame(session, otherDomains.Page.Session);
        Assert.False(IsBuilt(domains, "Network"));
        Assert.Same(session, domains.Network.Session);
        Assert.True(IsBuilt(domains, "Network"));
    }
}
