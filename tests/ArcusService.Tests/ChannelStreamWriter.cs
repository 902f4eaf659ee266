using System.Threading.Channels;
using Grpc.Core;

namespace ArcusService.Tests;

/// <summary>Collects what a server stream writes, as a client would receive it.</summary>
internal sealed class ChannelStreamWriter<T> : IServerStreamWriter<T>
{
    private readonly Channel<T> _items = Channel.CreateUnbounded<T>();

    public WriteOptions? WriteOptions { get; set; }

    public Task WriteAsync(T message) => _items.Writer.WriteAsync(message).AsTask();

    public Task WriteAsync(T message, CancellationToken cancellationToken) => _items.Writer.WriteAsync(message, cancellationToken).AsTask();

    /// <summary>The next item written, or default when none comes within the timeout.</summary>
    public async Task<T?> NextAsync(int timeoutMs = 5000)
    {
        using var timeout = new CancellationTokenSource(timeoutMs);
        try
        {
            return await _items.Reader.ReadAsync(timeout.Token);
        }
        catch (OperationCanceledException)
        {
            return default;
        }
    }
}
