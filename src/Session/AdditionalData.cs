using System.Text.Json;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Extra named values beside a message's known members: sent as further members of a command's
/// parameters, and read back from a result or reply as <see cref="JsonElement"/> values.
/// </summary>
public sealed class AdditionalData : Dictionary<string, object?>
{
    /// <summary>
    /// Creates an empty set of values.
    /// </summary>
    public AdditionalData()
    {
    }

    internal AdditionalData(IEnumerable<KeyValuePair<string, JsonElement>>? members)
    {
        foreach (var (name, value) in members ?? [])
        {
            this[name] = value;
        }
    }
}
