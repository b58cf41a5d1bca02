/*
 * Unit of work over notification data, adding generic repositories for personal messages and
 * messages to the core IUnitOfWork contract.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace Brinotro.Service.EPRF.Domain.Notifications
{
    public interface INotificationUnitOfWork : IUnitOfWork
    {
        IGenericRepository<PersonalMessage> PersonalMessageRepository { get; }
        IGenericRepository<Message> MessageRepository { get; }
    }
}
