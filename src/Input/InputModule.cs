using OpenQA.Selenium.BiDi.Communication;

namespace OpenQA.Selenium.BiDi.Input;

/// <summary>
/// The commands of the input module.
/// </summary>
public sealed class InputModule
{
    private readonly Broker _broker;

    internal InputModule(Broker broker)
    {
        _broker = broker;
    }

    private static InputJsonSerializerContext JsonContext => InputJsonSerializerContext.Default;

    /// <summary>
    /// Performs the actions of each input source in a context, tick by tick.
    /// </summary>
    public Task<PerformActionsResult> PerformActionsAsync(BrowsingContext.BrowsingContext context, IEnumerable<SourceActions> actions, CancellationToken cancellationToken = default)
    {
        var parameters = new PerformActionsParameters(context, [.. actions]);
        return _broker.ExecuteCommandAsync("input.performActions", parameters, JsonContext.PerformActionsParameters, JsonContext.PerformActionsResult, cancellationToken);
    }
}
