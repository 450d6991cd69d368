namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// A reference to a node by its shared id.
/// </summary>
/// <param name="SharedId">The shared id of the node, as a node's remote value gives it.</param>
public record SharedReference(string SharedId) : ISharedReference
{
    /// <summary>
    /// A handle to the node, if one is held.
    /// </summary>
    public Handle? Handle { get; init; }
}
