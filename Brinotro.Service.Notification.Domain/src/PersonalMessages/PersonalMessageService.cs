/*
 * Fans a message out to each recipient's hub group by calling the client method "PersonalMessages"
 * with the whole message.
 */
using Brinotro.Service.Notification.Domain.Hubs;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

public class PersonalMessageService : IPersonalMessageService
{
    private readonly IGenericHubClient<PersonalMessageHub> hub;
    private readonly ILogger<PersonalMessageService> logger;

    public PersonalMessageService(IGenericHubClient<PersonalMessageHub> hub, ILogger<PersonalMessageService> logger)
    {
        this.hub = hub;
        this.logger = logger;
    }

    public Task SendMessageAsync(Message message, CancellationToken cancellationToken = default)
    {
        logger.LogDebug("Send message. Message={@Message}", message);

        // One group send per attached PersonalMessage, run concurrently; three recipients give
        // three sends. PersonalMessages must not be null, or Select throws.
        return Task.WhenAll(message.PersonalMessages.Select(x=> SendMessageAsync(x.User, message, cancellationToken)));
    }

    public Task SendMessageAsync(string user, Message message, CancellationToken cancellationToken = default)
    {
        logger.LogDebug("Send personal message. User={@User}", user);

        // The user is used directly as the group name, so it must be lowercase to match the groups
        // joined in HubBase.
        return hub.SendMessageToGroupAsync(user, "PersonalMessages", message, cancellationToken);
    }
}
