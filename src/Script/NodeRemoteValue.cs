namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// A DOM node as the remote end serializes it.
/// </summary>
/// <param name="SharedId">The shared id by which commands can refer to the node.</param>
/// <param name="Value">The node's properties.</param>
public record NodeRemoteValue(string? SharedId, NodeProperties? Value)
{
    /// <summary>
    /// A handle to the node, if one is held.
    /// </summary>
    public Handle? Handle { get; init; }

    /// <summary>
    /// The internal id of the node.
    /// </summary>
    public InternalId? InternalId { get; init; }
}
