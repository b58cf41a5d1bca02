/*
 * Hosted service that subscribes this instance to two message exchanges at startup and then idles
 * until the host stops. The subscription is retried with exponential backoff. Each message from
 * either exchange is handed to the content update notification service, which forwards it to hub
 * clients.
 */
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Service.Notification.Domain.Emails;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Polly;
using Polly.Contrib.WaitAndRetry;
using System.Diagnostics;

namespace Brinotro.Service.Notification.Domain.ContentUpdates;

public class ContentUpdateSubscriptionBackgroundService : BackgroundService
{
    private readonly IServiceProvider _services;
    private readonly ILogger _logger;
    private readonly IMessageQueueClient<object> messageQueueClient;
    private readonly ContentUpdateSubscriptionBackgroundServiceConfigurations contentUpdateSubscriptionBackgroundServiceConfigurations;
    private readonly IContentUpdateNotificationService contentUpdateNotificationService;

    public ContentUpdateSubscriptionBackgroundService(
        IServiceProvider services, 
        ILogger<ContentUpdateSubscriptionBackgroundService> logger,
        IMessageQueueClient<object> messageQueueClient,
        IOptions<ContentUpdateSubscriptionBackgroundServiceConfigurations> contentUpdateSubscriptionBackgroundServiceConfigurations,
        IContentUpdateNotificationService contentUpdateNotificationService)
    {
        _services = services;
        _logger = logger;
        this.messageQueueClient = messageQueueClient;
        this.contentUpdateSubscriptionBackgroundServiceConfigurations = contentUpdateSubscriptionBackgroundServiceConfigurations.Value;
        this.contentUpdateNotificationService = contentUpdateNotificationService;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // The activity spans the whole lifetime of the service, because the idle loop below keeps
        // this method running until stop.
        using var activity = new Activity(nameof(ExecuteAsync)).Start();

        _logger.LogInformation("Service={Service} Hosted Service running.", GetType().Name);

        // Yielding first makes the rest run asynchronously, so host startup is not held up while
        // the subscription is made.
        await Task.Yield();

        await DoWorkAsync(stoppingToken);

        // Keeps ExecuteAsync alive after subscribing. On stop, Task.Delay throws
        // OperationCanceledException, which ends the loop.
        while (!stoppingToken.IsCancellationRequested)
        {
            await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
        }
    }

    protected async Task DoWorkAsync(CancellationToken stoppingToken)
    {
        using var activity = new Activity(nameof(DoWorkAsync)).Start();

        _logger.LogInformation("Service={Service} is working.", GetType().Name);

        // Ten retries with delays starting at 5 seconds and doubling: 5, 10, 20, up to 2560
        // seconds, about 85 minutes in total. If the eleventh attempt also fails, the exception
        // leaves DoWorkAsync and ExecuteAsync.
        var delay = Backoff.ExponentialBackoff(TimeSpan.FromSeconds(5), 10, 2.0, fastFirst: false);

        await Policy
            .Handle<Exception>()
            .WaitAndRetryAsync(
                delay,
                (exception, timeSpan, retryAttempt, context) =>
                {
                    _logger.LogWarning(exception,
                        "Failed to subscribe to message queues, retrying in {Delay}s (attempt {Attempt})",
                        timeSpan.TotalSeconds,
                        retryAttempt);
                })
            .ExecuteAsync(async () =>
            {
                // Both subscriptions run in parallel inside one retried block, so a failure in
                // either one makes the retry repeat both calls. Each subscription name is the
                // subscription id, "->", and the exchange; for example, id "a" and exchange "b"
                // give "a->b".
                await Task.WhenAll(
                        messageQueueClient.SubscribeExclusiveAsync(
                            contentUpdateSubscriptionBackgroundServiceConfigurations.SubscriptionId + "->" + contentUpdateSubscriptionBackgroundServiceConfigurations.CentralizedDatabaseSystemExchange,
                            contentUpdateNotificationService.OnMessage,
                            contentUpdateSubscriptionBackgroundServiceConfigurations.CentralizedDatabaseSystemExchange),
                        messageQueueClient.SubscribeExclusiveAsync(
                            contentUpdateSubscriptionBackgroundServiceConfigurations.SubscriptionId + "->" + contentUpdateSubscriptionBackgroundServiceConfigurations.ViewExchange,
                            contentUpdateNotificationService.OnMessage,
                            contentUpdateSubscriptionBackgroundServiceConfigurations.ViewExchange));
            });
    }
}

/// <summary>
/// Options bound through IOptions: the two exchange names to subscribe to and the id prefix used in
/// subscription names.
/// </summary>
public class ContentUpdateSubscriptionBackgroundServiceConfigurations
{
    public string CentralizedDatabaseSystemExchange { get; set; }

    public string ViewExchange { get; set; }

    public string SubscriptionId { get; set; }
}
