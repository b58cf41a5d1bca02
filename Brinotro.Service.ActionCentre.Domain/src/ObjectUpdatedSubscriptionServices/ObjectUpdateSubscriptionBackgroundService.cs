/*
 * Subscribes at startup to four message exchanges and hands every received message to a fresh
 * scoped IObjectUpdateSubscriptionService. Three exchanges share one generic queue client and are
 * subscribed in a loop. The fourth uses a dedicated purchase requisition client and is subscribed
 * afterwards. Every subscribe call runs under one shared retry policy, and once all four succeed
 * the method only idles until shutdown.
 */
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.Contrib.WaitAndRetry;

namespace Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices
{
    public class ObjectUpdateSubscriptionBackgroundService : BackgroundService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IMessageQueueClient<object> _messageQueueClient;
        private readonly IPurchaseRequisitionFormMessageQueueClient _purchaseRequisitionFormMessageQueueClient;
        private readonly ILogger<ObjectUpdateSubscriptionBackgroundService> _logger;

        public ObjectUpdateSubscriptionBackgroundService(
            IServiceProvider serviceProvider,
            IMessageQueueClient<object> messageQueueClient,
            IPurchaseRequisitionFormMessageQueueClient purchaseRequisitionFormMessageQueueClient,
            ILogger<ObjectUpdateSubscriptionBackgroundService> logger)
        {
            _serviceProvider = serviceProvider;
            _messageQueueClient = messageQueueClient;
            _purchaseRequisitionFormMessageQueueClient = purchaseRequisitionFormMessageQueueClient;
            _logger = logger;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogInformation("Starting ObjectUpdateSubscriptionBackgroundService");

            // Returns control to the host before any subscription work, so host startup is not
            // held up while subscribing and retrying.
            await Task.Yield();

            var exchanges = new[] { "CentralizedDatabaseSystem", "ManagementOfChange", "OperationInstruction" };

            // Produces ten waits starting at 5s and doubling: 5, 10, 20 and so on up to 2560s.
            // Once these are used up, the last exception escapes ExecuteAsync and the service
            // stops.
            var delay = Backoff.ExponentialBackoff(
                initialDelay: TimeSpan.FromSeconds(5),
                retryCount: 10,
                factor: 2
            );

            // Retries on any exception type and logs a warning before each wait.
            var retryPolicy = Policy
                .Handle<Exception>()
                .WaitAndRetryAsync(delay, onRetry: (exception, timeSpan, retryAttempt, context) =>
                {
                    _logger.LogWarning(exception,
                        "Failed to subscribe, retrying in {Delay}s (attempt {Attempt})",
                        timeSpan.TotalSeconds,
                        retryAttempt);
                });
            // Exchanges are subscribed one after another. A failing exchange therefore delays the
            // ones after it, for as long as its whole backoff lasts. Each queue is named
            // "ActionCentre->" plus the exchange name, with routing key "#".
            foreach (var exchange in exchanges)
            {
                await retryPolicy.ExecuteAsync(async () =>
                    await _messageQueueClient.SubscribeAsync(
                        $"ActionCentre->{exchange}",
                        async (message, topic, cancellationToken) =>
                        {
                            // A new DI scope per message means scoped dependencies are never
                            // shared between messages. Disposing the scope releases them when the
                            // handler ends.
                            using var scope = _serviceProvider.CreateScope();
                            var objectUpdateService = scope.ServiceProvider.GetRequiredService<IObjectUpdateSubscriptionService>();

                            // Processing errors are logged with the exchange name and not
                            // rethrown, so one bad message does not end the subscription callback
                            // with an exception.
                            try
                            {
                                await objectUpdateService.ProcessObjectUpdateAsync(message, topic);
                            }
                            catch (Exception ex)
                            {
                                _logger.LogError(ex,
                                    "Error processing message from exchange {Exchange}",
                                    exchange);
                            }
                        },
                        exchange,
                        "#",
                        stoppingToken
                    )
                );
            }


            // Subscribed only after all three exchanges above have succeeded. It uses the same
            // scope-per-message and log-and-continue handling.
            await retryPolicy.ExecuteAsync(async () =>
                await _purchaseRequisitionFormMessageQueueClient.SubscribeAsync(
                    "ActionCentre->PurchaseRequisitionForm",
                    async (message, topic, cancellationToken) =>
                    {
                        using var scope = _serviceProvider.CreateScope();
                        var objectUpdateService = scope.ServiceProvider.GetRequiredService<IObjectUpdateSubscriptionService>();

                        try
                        {
                            await objectUpdateService.ProcessObjectUpdateAsync(message, topic);
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError(ex,
                                "Error processing message from exchange {Exchange}",
                                "PurchaseRequisitionForm");
                        }
                    },
                    exchange: "PurchaseRequisitionForm",
                    routingKey: "#",
                    stoppingToken
                )
            );

            // Keeps ExecuteAsync running after subscribing. On shutdown, Task.Delay usually ends
            // the loop by throwing OperationCanceledException rather than by the condition
            // becoming false.
            while (!stoppingToken.IsCancellationRequested)
            {
                await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
            }

        }

        /// <summary>
        /// Only adds a log entry. The base implementation cancels stoppingToken and waits for
        /// ExecuteAsync to finish.
        /// </summary>
        public override async Task StopAsync(CancellationToken cancellationToken)
        {
            _logger.LogInformation("Stopping ObjectUpdateSubscriptionBackgroundService");
            await base.StopAsync(cancellationToken);
        }
    }
}
