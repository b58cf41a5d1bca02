/*
 * Extends the core unit of work with repositories for messages and their per-recipient rows.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.Notification.Domain.PersonalMessages;

namespace Brinotro.Service.Notification.Domain.UnitOfWorks;

public interface IUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
{
    IGenericRepository<Message> MessageRepository { get; }
    IGenericRepository<PersonalMessage> PersonalMessageRepository { get; }
}
