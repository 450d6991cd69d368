namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// A reference to a node by its shared id, as commands take it.
/// </summary>
public interface ISharedReference
{
    /// <summary>
    /// The shared id of the node.
    /// </summary>
    string SharedId { get; }

    /// <summary>
    /// A handle to the node, if one is held.
    /// </summary>
    Handle? Handle { get; init; }
}
