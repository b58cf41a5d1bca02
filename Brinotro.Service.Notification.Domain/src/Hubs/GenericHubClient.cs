/*
 * Sends a named client method call with one payload through the hub context of hub T, either to
 * all connected clients or to one group. Each send is logged at debug level.
 */
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Throw;

namespace Brinotro.Service.Notification.Domain.Hubs;

public class GenericHubClient<T> : IGenericHubClient<T> where T : Hub
{
    private readonly IHubContext<T> hubContext;
    private readonly ILogger logger;

    public GenericHubClient(IHubContext<T> hubContext, ILogger<GenericHubClient<T>> logger)
    {
        this.hubContext = hubContext;
        this.logger = logger;
    }

    public Task SendMessageAsync(string method, object obj, CancellationToken cancellationToken = default)
    {
        logger.LogDebug("Sending message to all clients. Method={Method} Object={@Object}", method, obj);

        return hubContext.Clients.All.SendAsync(method, obj, cancellationToken);
    }

    public Task SendMessageToGroupAsync(string group, string method, object obj, CancellationToken cancellationToken = default)
    {
        // A null group throws here, before anything is logged or sent.
        group.ThrowIfNull();

        logger.LogDebug("Sending message to group. Group={Group} Method={Method} Object={@Object}", group, method, obj);

        // HubBase names groups by lowercased unique name, so callers must pass the lowercase name
        // to reach a user.
        return hubContext.Clients.Group(group).SendAsync(method, obj, cancellationToken);
    }
}
