using OpenQA.Selenium.BiDi.BrowsingContext;
using OpenQA.Selenium.BiDi.Communication;
using OpenQA.Selenium.BiDi.Emulation;
using OpenQA.Selenium.BiDi.Input;
using OpenQA.Selenium.BiDi.Permissions;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi;

/// <summary>
/// A connection to a WebDriver BiDi endpoint, with one property per module.
/// </summary>
public sealed class BiDi : IAsyncDisposable
{
    private readonly Broker _broker;

    private BiDi(Broker broker)
    {
        _broker = broker;
        Session = new SessionModule(broker);
        BrowsingContext = new BrowsingContextModule(broker, Session);
        Input = new InputModule(broker);
        Permissions = new PermissionsModule(broker);
        Emulation = new EmulationModule(broker);
    }

    /// <summary>
    /// The session module: status, new, end, subscribe and unsubscribe.
    /// </summary>
    public SessionModule Session { get; }

    /// <summary>
    /// The browsingContext module: tabs, navigation, screenshots, printing, prompts and nodes.
    /// </summary>
    public BrowsingContextModule BrowsingContext { get; }

    /// <summary>
    /// The input module: actions of input sources, such as wheel scrolls.
    /// </summary>
    public InputModule Input { get; }

    /// <summary>
    /// The permissions module: the state of a permission for an origin.
    /// </summary>
    public PermissionsModule Permissions { get; }

    /// <summary>
    /// The emulation module: a geolocation override.
    /// </summary>
    public EmulationModule Emulation { get; }

    /// <summary>
    /// Opens a connection to the WebDriver BiDi endpoint at <paramref name="url"/>.
    /// </summary>
    public static async Task<BiDi> ConnectAsync(string url, CancellationToken cancellationToken = default)
    {
        return new BiDi(await Broker.ConnectAsync(new Uri(url), cancellationToken).ConfigureAwait(false));
    }

    /// <summary>
    /// Closes the connection.
    /// </summary>
    public ValueTask DisposeAsync() => _broker.DisposeAsync();
}
