/*
 * Contract for handling one queued message together with its routing key.
 */
namespace Brinotro.Service.Notification.Domain.ContentUpdates;

public interface IContentUpdateNotificationService
{
    Task OnMessage<T>(T model, string routingKey, CancellationToken cancellationToken);
}
