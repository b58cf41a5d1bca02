/*
 * Extends IUnitOfWork with generic repositories over the PersonalMessage and Message types of the
 * notification OData model.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace Brinotro.Service.ManagementOfChange.Domain.Notifications;

public interface INotificationUnitOfWork : IUnitOfWork
{
    IGenericRepository<PersonalMessage> PersonalMessageRepository { get; }
    IGenericRepository<Message> MessageRepository { get; }

}
