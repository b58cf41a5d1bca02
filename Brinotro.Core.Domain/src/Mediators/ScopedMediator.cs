using System.Runtime.CompilerServices;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Core.Domain.Mediators
{
    /// <summary>
    /// Runs each call in a fresh DI scope, so scoped services such as a DbContext are not shared
    /// with the caller or between calls.
    /// </summary>
    public class ScopedMediator : IScopedMediator
    {
        private readonly IServiceProvider serviceProvider;

        public ScopedMediator(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        #region SEND FROM MEDIATOR

        /// <summary>
        /// Asynchronously send a request to a single handler within a new scope
        /// </summary>
        /// <typeparam name="TResponse">Response type</typeparam>
        /// <param name="request">Request object</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>Awaitable task returning the <see cref="TResponse"/></returns>
        public async Task<TResponse> SendAsync<TResponse>(IRequest<TResponse> request, CancellationToken cancellationToken = default)
        {
            // The scope is disposed when this method returns, which is only after the awaited send
            // finishes, so scoped handlers stay alive for the whole request.
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            return await mediator.Send(request, cancellationToken);
        }
        /// <summary>
        /// Asynchronously send a request to a single handler scoped
        /// </summary>
        /// <typeparam name="TRequest">Request type</typeparam>
        /// <param name="request">Request object</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>Awaitable task</returns>
        public async Task SendAsync<TRequest>(TRequest request, CancellationToken cancellationToken = default) where TRequest : IRequest
        {
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            await mediator.Send(request, cancellationToken);
        }
        /// <summary>
        /// Asynchronously send a request to a single handler scoped
        /// </summary>
        /// <param name="request">Request instance</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>Awaitable task returning the boxed response</returns>
        public async Task<object> SendAsync(object request, CancellationToken cancellationToken = default)
        {
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            // The cast only works when the handler's returned task is a Task<object>; a handler
            // returning any other Task<TResponse> makes this throw InvalidCastException.
            return await (Task<object>)mediator.Send(request, cancellationToken)!;
        }

        #endregion

        #region PUBLISH FROM MEDIATOR

        /// <summary>
        /// Asynchronously send a notification to multiple handlers scoped
        /// </summary>
        /// <param name="notification">Notification object</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>A task that represents the publish operation.</returns>
        public async Task PublishAsync(object notification, CancellationToken cancellationToken = default)
        {
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            // All notification handlers resolve from the same new scope and share its scoped
            // services.
            await mediator.Publish(notification, cancellationToken);
        }

        /// <summary>
        /// Asynchronously send a notification to multiple handlers scopes
        /// </summary>
        /// <typeparam name="TNotification">Notification type</typeparam>
        /// <param name="notification">Notification object</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>A task that represents the publish operation.</returns>
        public async Task PublishAsync<TNotification>(TNotification notification, CancellationToken cancellationToken = default) where TNotification : INotification
        {
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            await mediator.Publish(notification, cancellationToken);
        }

        #endregion

        #region STREAM FROM MEDIATOR

        /// <summary>
        /// Creates an <see cref="IAsyncEnumerable{TResponse}"/> that can be used to iterate over the stream of results scopes
        /// </summary>
        /// <typeparam name="TResponse">Type of value returned by handlers.</typeparam>
        /// <param name="request">A streaming request that returns a sequence of values of type <typeparamref name="TResponse"/></param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>An async stream of notifications.</returns>
        public async IAsyncEnumerable<TResponse> CreateStream<TResponse>(IStreamRequest<TResponse> request, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The scope is disposed only when enumeration ends, so handlers that use scoped
            // services while the stream is read see them alive.
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            await foreach (var item in mediator.CreateStream(request, cancellationToken))
            {
                yield return item;
            }
        }

        /// <summary>
        /// Creates an <see cref="IAsyncEnumerable{TResponse}"/> that can be used to iterate over the stream of results scopes
        /// </summary>
        /// <param name="request">A streaming request that returns a sequence of values</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>An async stream of notifications.</returns>
        public async IAsyncEnumerable<object?> CreateStream(object request, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The scope is disposed only when enumeration ends, the same as in the generic
            // overload.
            using var serviceScope = serviceProvider.CreateScope();
            var mediator = serviceScope.ServiceProvider.GetService<IMediator>()!;
            await foreach (var item in mediator.CreateStream(request, cancellationToken))
            {
                yield return item;
            }
        }

        #endregion
    }
}
