/*
 * Relays each message taken from a queue to every client connected to the content update hub,
 * after logging it at debug level. The routing key becomes the name of the client method that is
 * called.
 */
using Brinotro.Service.Notification.Domain.Hubs;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Notification.Domain.ContentUpdates;

public class ContentUpdateNotificationService : IContentUpdateNotificationService
{
    private readonly IGenericHubClient<ContentUpdateHub> contentUpdateHubClient;
    private readonly ILogger<ContentUpdateNotificationService> logger;

    public ContentUpdateNotificationService(
        IGenericHubClient<ContentUpdateHub> contentUpdateHubClient,
        ILogger<ContentUpdateNotificationService> logger)
    {
        this.contentUpdateHubClient = contentUpdateHubClient;
        this.logger = logger;
    }

    public Task OnMessage<T>(T model, string routingKey, CancellationToken cancellationToken)
    {
        logger.LogDebug("Message received. RoutingKey={RoutingKey} Model={@Model}", routingKey, model);

        // Clients must register a handler whose name equals the routing key. For example, routing
        // key "x" invokes the client method "x" with the model as its only argument.
        return contentUpdateHubClient.SendMessageAsync(routingKey, model, cancellationToken);
    }
}
