namespace OpenQA.Selenium.BiDi;

/// <summary>
/// A value that a command sends even when it is null. A property of type
/// <c>Optional&lt;T&gt;?</c> left null is not sent; set, its value is sent, null included.
/// </summary>
/// <typeparam name="T">The type of the value.</typeparam>
public readonly struct Optional<T>
{
    /// <summary>
    /// Wraps <paramref name="value"/> so that it is sent.
    /// </summary>
    public Optional(T value)
    {
        HasValue = true;
        Value = value;
    }

    /// <summary>
    /// Whether a value was given.
    /// </summary>
    public bool HasValue { get; }

    /// <summary>
    /// The value to send.
    /// </summary>
    public T Value { get; }

    /// <summary>
    /// Wraps <paramref name="value"/> so that it is sent.
    /// </summary>
    public static implicit operator Optional<T>(T value) => new(value);
}
