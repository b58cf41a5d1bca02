/*
 * Mirrors MediatR's send, publish and stream calls, each with an optional cancellation token. The
 * generic overloads take requests and notifications whose types are known when compiling. The
 * object overloads take them as plain objects and return object or object? results.
 */
using MediatR;

namespace Brinotro.Core.Domain.Mediators
{
    public interface IScopedMediator
    {
        Task<TResponse> SendAsync<TResponse>(IRequest<TResponse> request, CancellationToken cancellationToken = default);

        Task SendAsync<TRequest>(TRequest request, CancellationToken cancellationToken = default) where TRequest : IRequest;

        Task<object> SendAsync(object request, CancellationToken cancellationToken = default);

        Task PublishAsync(object notification, CancellationToken cancellationToken = default);

        Task PublishAsync<TNotification>(TNotification notification, CancellationToken cancellationToken = default) where TNotification : INotification;

        IAsyncEnumerable<TResponse> CreateStream<TResponse>(IStreamRequest<TResponse> request, CancellationToken cancellationToken = default);

        IAsyncEnumerable<object?> CreateStream(object request, CancellationToken cancellationToken = default);
    }
}
