using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// The properties of a serialized DOM node.
/// </summary>
/// <param name="NodeType">The DOM node type, such as 1 for an element.</param>
/// <param name="ChildNodeCount">The number of child nodes.</param>
public record NodeProperties(long NodeType, long ChildNodeCount)
{
    /// <summary>
    /// The element's attributes by name.
    /// </summary>
    public Dictionary<string, string>? Attributes { get; init; }

    /// <summary>
    /// The serialized child nodes, down to the asked depth.
    /// </summary>
    public ImmutableArray<NodeRemoteValue>? Children { get; init; }

    /// <summary>
    /// The element's local name.
    /// </summary>
    public string? LocalName { get; init; }

    /// <summary>
    /// The mode of a shadow root.
    /// </summary>
    public Mode? Mode { get; init; }

    /// <summary>
    /// The element's namespace URI.
    /// </summary>
    [JsonPropertyName("namespaceURI")]
    public string? NamespaceUri { get; init; }

    /// <summary>
    /// The node's value, for text and comment nodes.
    /// </summary>
    public string? NodeValue { get; init; }

    /// <summary>
    /// The element's shadow root.
    /// </summary>
    public NodeRemoteValue? ShadowRoot { get; init; }
}
