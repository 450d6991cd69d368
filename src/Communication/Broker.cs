using System.Buffers;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Communication;

/// <summary>
/// Sends commands over the WebSocket, matches each reply to its command by id, and hands events
/// to the handlers registered for their method.
/// </summary>
internal sealed class Broker : IAsyncDisposable
{
    private readonly ClientWebSocket _socket;
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private readonly ConcurrentDictionary<long, TaskCompletionSource<JsonElement>> _pendingCommands = new();
    private readonly ConcurrentDictionary<Subscription, (string Method, Action<JsonElement> Handler)> _eventHandlers = new();
    private readonly CancellationTokenSource _receiveCancellation = new();
    private readonly Task _receiving;
    private long _lastCommandId;
    private Exception? _closed;

    private Broker(ClientWebSocket socket)
    {
        _socket = socket;
        _receiving = Task.Run(ReceiveMessagesAsync);
    }

    public static async Task<Broker> ConnectAsync(Uri url, CancellationToken cancellationToken)
    {
        var socket = new ClientWebSocket();
        await socket.ConnectAsync(url, cancellationToken).ConfigureAwait(false);
        return new Broker(socket);
    }

    /// <summary>
    /// Sends <paramref name="method"/> with its parameters and decodes the reply's result.
    /// </summary>
    /// <exception cref="BiDiException">The remote end answered with an error.</exception>
    public async Task<TResult> ExecuteCommandAsync<TParameters, TResult>(
        string method,
        TParameters parameters,
        JsonTypeInfo<TParameters> parametersTypeInfo,
        JsonTypeInfo<TResult> resultTypeInfo,
        CancellationToken cancellationToken)
        where TParameters : Parameters
        where TResult : EmptyResult
    {
        var parametersNode = JsonSerializer.SerializeToNode(parameters, parametersTypeInfo)!.AsObject();
        foreach (var (name, value) in parameters.AdditionalData)
        {
            // Extra entries overwrite generated properties of the same name, and a null value is
            // sent as JSON null.
            parametersNode[name] = value is null ? null : JsonSerializer.SerializeToNode(value, parametersTypeInfo.Options.GetTypeInfo(value.GetType()));
        }

        long id = Interlocked.Increment(ref _lastCommandId);
        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
        {
            writer.WriteStartObject();
            writer.WriteNumber("id", id);
            writer.WriteString("method", method);
            writer.WritePropertyName("params");
            parametersNode.WriteTo(writer);
            writer.WriteEndObject();
        }

        // Continuations run asynchronously so a caller resuming after the reply does not run on
        // the receive loop and stall reading.
        var reply = new TaskCompletionSource<JsonElement>(TaskCreationOptions.RunContinuationsAsynchronously);
        _pendingCommands[id] = reply;
        // The entry is added before _closed is read, and the receive loop sets _closed before
        // failing the pending entries. A command sent while the connection closes is therefore
        // failed by one side or the other instead of waiting forever.
        if (_closed is { } closed)
        {
            reply.TrySetException(closed);
        }

        try
        {
            // Only one send may be in progress on a ClientWebSocket, so concurrent commands take
            // turns here.
            await _sendLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                await _socket.SendAsync(buffer.WrittenMemory, WebSocketMessageType.Text, true, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                _sendLock.Release();
            }

            var message = await reply.Task.WaitAsync(cancellationToken).ConfigureAwait(false);
            if (message.GetProperty("type").GetString() == "error")
            {
                throw new BiDiException($"{message.GetProperty("error").GetString()}: {message.GetProperty("message").GetString()}");
            }

            var result = message.GetProperty("result").Deserialize(resultTypeInfo)!;
            result.AdditionalMessageData = new AdditionalData(message.EnumerateObject()
                .Where(member => member.Name is not ("id" or "type" or "result"))
                .Select(member => KeyValuePair.Create(member.Name, member.Value)));
            return result;
        }
        finally
        {
            // The entry is removed on every path, so Dispatch drops a late reply to a cancelled
            // command.
            _pendingCommands.TryRemove(id, out _);
        }
    }

    /// <summary>
    /// Calls <paramref name="handler"/> with the decoded params of every <paramref name="method"/>
    /// event, until <paramref name="subscription"/> ends.
    /// </summary>
    public void AddEventHandler<TEventArgs>(Subscription subscription, string method, JsonTypeInfo<TEventArgs> eventArgsTypeInfo, Action<TEventArgs> handler)
    {
        // A second handler for the same subscription replaces the first.
        _eventHandlers[subscription] = (method, parameters => handler(parameters.Deserialize(eventArgsTypeInfo)!));
    }

    /// <summary>
    /// Drops the handlers of subscriptions that ended.
    /// </summary>
    public void RemoveEventHandlers(IEnumerable<Subscription> subscriptions)
    {
        foreach (var subscription in subscriptions)
        {
            _eventHandlers.TryRemove(subscription, out _);
        }
    }

    private async Task ReceiveMessagesAsync()
    {
        var buffer = new ArrayBufferWriter<byte>();
        Exception closed = new WebSocketException("The WebSocket connection closed.");
        try
        {
            while (true)
            {
                buffer.ResetWrittenCount();
                ValueWebSocketReceiveResult received;
                do
                {
                    // A message may arrive in several frames. Each one is appended until
                    // EndOfMessage, and GetMemory grows the buffer so at least 16 KiB are free for
                    // every read.
                    received = await _socket.ReceiveAsync(buffer.GetMemory(16 * 1024), _receiveCancellation.Token).ConfigureAwait(false);
                    buffer.Advance(received.Count);
                }
                while (!received.EndOfMessage);

                if (received.MessageType == WebSocketMessageType.Close)
                {
                    break;
                }

                using var document = JsonDocument.Parse(buffer.WrittenMemory);
                // Clone detaches the element from the document, which is disposed at the end of
                // this iteration, because handlers and replies keep the element afterwards.
                Dispatch(document.RootElement.Clone());
            }
        }
        catch (Exception e)
        {
            closed = e;
        }

        _closed = closed;
        foreach (var pending in _pendingCommands.Values)
        {
            pending.TrySetException(closed);
        }
    }

    private void Dispatch(JsonElement message)
    {
        if (message.GetProperty("type").GetString() == "event")
        {
            string method = message.GetProperty("method").GetString()!;
            // Handlers run on the receive loop, so no further message is read until they return.
            // An exception from one ends the loop through the catch below.
            foreach (var (handledMethod, handler) in _eventHandlers.Values)
            {
                if (handledMethod == method)
                {
                    handler(message.GetProperty("params"));
                }
            }
        }
        else if (message.TryGetProperty("id", out var id) && id.ValueKind == JsonValueKind.Number
            && _pendingCommands.TryGetValue(id.GetInt64(), out var reply))
        {
            reply.TrySetResult(message);
        }
    }

    public async ValueTask DisposeAsync()
    {
        try
        {
            await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None).ConfigureAwait(false);
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException)
        {
            // The remote end closed the connection first, as chromedriver does after session.end.
        }

        // Cancelling only after the close frame is sent lets the loop read the remote close first.
        // The loop is awaited before the socket is disposed.
        _receiveCancellation.Cancel();
        await _receiving.ConfigureAwait(false);
        _socket.Dispose();
        _receiveCancellation.Dispose();
        _sendLock.Dispose();
    }
}
