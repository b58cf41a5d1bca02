/*
 * Contract for pushing a message to all of its attached recipients, or to one named user.
 */
namespace Brinotro.Service.Notification.Domain.PersonalMessages;

public interface IPersonalMessageService
{
    Task SendMessageAsync(Message message, CancellationToken cancellationToken = default);
    Task SendMessageAsync(string user, Message message, CancellationToken cancellationToken = default);
}
