using OpenQA.Selenium.BiDi.Communication;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// The commands of the session module.
/// </summary>
public sealed class SessionModule
{
    private readonly Broker _broker;

    internal SessionModule(Broker broker)
    {
        _broker = broker;
    }

    private static SessionJsonSerializerContext JsonContext => SessionJsonSerializerContext.Default;

    /// <summary>
    /// Asks whether the remote end can create new sessions.
    /// </summary>
    public Task<StatusResult> StatusAsync(CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("session.status", new Parameters(), JsonContext.Parameters, JsonContext.StatusResult, cancellationToken);
    }

    /// <summary>
    /// Creates a new session, which starts the browser.
    /// </summary>
    public Task<NewResult> NewAsync(CapabilitiesRequest capabilities, CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("session.new", new NewParameters(capabilities), JsonContext.NewParameters, JsonContext.NewResult, cancellationToken);
    }

    /// <summary>
    /// Ends the session, which closes the browser.
    /// </summary>
    public Task<EndResult> EndAsync(CancellationToken cancellationToken = default)
    {
        return _broker.ExecuteCommandAsync("session.end", new Parameters(), JsonContext.Parameters, JsonContext.EndResult, cancellationToken);
    }

    /// <summary>
    /// Subscribes to events, in all browsing contexts or only in the given ones.
    /// </summary>
    public Task<SubscribeResult> SubscribeAsync(
        IEnumerable<string> events,
        IEnumerable<BrowsingContext.BrowsingContext>? contexts = null,
        IEnumerable<Browser.UserContext>? userContexts = null,
        CancellationToken cancellationToken = default)
    {
        var parameters = new SubscribeParameters(
            [.. events],
            contexts is null ? null : [.. contexts],
            userContexts is null ? null : [.. userContexts]);
        return _broker.ExecuteCommandAsync("session.subscribe", parameters, JsonContext.SubscribeParameters, JsonContext.SubscribeResult, cancellationToken);
    }

    /// <summary>
    /// Ends the given subscriptions; the handlers registered with them get no more events.
    /// </summary>
    public async Task<UnsubscribeResult> UnsubscribeAsync(IEnumerable<Subscription> subscriptions, CancellationToken cancellationToken = default)
    {
        var parameters = new UnsubscribeByIdParameters([.. subscriptions]);
        var result = await _broker.ExecuteCommandAsync("session.unsubscribe", parameters, JsonContext.UnsubscribeByIdParameters, JsonContext.UnsubscribeResult, cancellationToken).ConfigureAwait(false);
        _broker.RemoveEventHandlers(parameters.Subscriptions);
        return result;
    }
}
