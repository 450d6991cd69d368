namespace OpenQA.Selenium.BiDi.Script;

/// <summary>
/// How deep remote values are serialized.
/// </summary>
public record SerializationOptions
{
    /// <summary>
    /// How many levels of child nodes are serialized.
    /// </summary>
    public long? MaxDomDepth { get; init; }

    /// <summary>
    /// How many levels of object members are serialized.
    /// </summary>
    public long? MaxObjectDepth { get; init; }

    /// <summary>
    /// Which shadow trees are serialized.
    /// </summary>
    public ShadowTree? IncludeShadowTree { get; init; }
}
