/*
 * Runs as a hosted service that subscribes the configured RPC queue and answers each request
 * through a handler resolved per request. Subscribing is retried every ten seconds while it
 * throws, and the loop ends after the first success or when the host stops. Each request gets a
 * new async DI scope and the IRPCHttpServerHandler registered there. Any exception is logged and
 * answered with a 500 that has no body.
 */
using Brinotro.Core.Domain.ServicePipelines;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    /// <summary>
    /// Answers the HTTP requests sent to the service's RPC queue by running each one, in its own
    /// scope, through the service's pipeline. While the broker cannot be reached it logs and tries
    /// again, so the service itself keeps running.
    /// </summary>
    public class RPCServerBackgroundService : BackgroundService
    {
        /// <summary>
        /// Fixed pause between subscribe attempts, with no backoff and no attempt limit.
        /// </summary>
        private static readonly TimeSpan retryDelay = TimeSpan.FromSeconds(10);

        private readonly IServiceProvider serviceProvider;
        private readonly ILogger<RPCServerBackgroundService> logger;
        private readonly IRPCHttpServerSubscription subscription;
        private readonly RPCServerBackgroundServiceConfigurations configurations;

        public RPCServerBackgroundService(
            IServiceProvider serviceProvider,
            ILogger<RPCServerBackgroundService> logger,
            IRPCHttpServerSubscription subscription,
            IServicePipeline servicePipeline,
            RPCServerBackgroundServiceConfigurations configurations)
        {
            this.serviceProvider = serviceProvider;
            this.logger = logger;
            this.subscription = subscription;
            this.configurations = configurations;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // With no queue name nothing is subscribed and the method returns, so the host keeps
            // running without an RPC server.
            if (string.IsNullOrEmpty(configurations.QueueName))
            {
                logger.LogWarning("RPC server has no queue name; no requests are served.");
                return;
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                // The catch filter retries only while the host is running. Once stopping is
                // requested the exception leaves ExecuteAsync, and Task.Delay also throws if
                // stopping is requested during the wait.
                try
                {
                    // One successful call is enough: after it the method logs and returns, which
                    // ends the loop.
                    await subscription.SubscribeAsync(configurations.QueueName, HandleAsync, stoppingToken);
                    logger.LogInformation("RPC server listening. Queue={Queue}", configurations.QueueName);
                    return;
                }
                catch (Exception exception) when (!stoppingToken.IsCancellationRequested)
                {
                    logger.LogWarning(exception, "RPC server could not subscribe. Queue={Queue}; retrying in {Delay}s", configurations.QueueName, retryDelay.TotalSeconds);
                    await Task.Delay(retryDelay, stoppingToken);
                }
            }
        }

        private async Task<RPCHttpResponse> HandleAsync(RPCHttpRequest request, CancellationToken cancellationToken)
        {
            logger.LogDebug("RPC request. Method={Method} Path={Path}", request.Method, request.Path);
            try
            {
                // await using disposes the scope only after the handler's response has been
                // awaited, so scoped services stay alive for the whole request.
                await using var scope = serviceProvider.CreateAsyncScope();
                var handler = scope.ServiceProvider.GetRequiredService<IRPCHttpServerHandler>();
                return await handler.HandleAsync(request, cancellationToken);
            }
            catch (Exception exception)
            {
                logger.LogError(exception, "RPC request failed. Method={Method} Path={Path}", request.Method, request.Path);
                return new RPCHttpResponse { StatusCode = 500 };
            }
        }
    }
}
