/*
 * Unit of work for the notification database context. It exposes a Message repository and a
 * PersonalMessage repository, both built over the context handed to the base class.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.Notification.Domain.DbContexts;
using Brinotro.Service.Notification.Domain.PersonalMessages;

namespace Brinotro.Service.Notification.Infrastructure.UnitOfWorks;

public class UnitOfWork : UnitOfWorkBase, Brinotro.Service.Notification.Domain.UnitOfWorks.IUnitOfWork
{
    public UnitOfWork(NotificationDbContext dbContext) : base(dbContext) { }

    private IGenericRepository<Message> messageRepository;
    private IGenericRepository<PersonalMessage> personalMessageRepository;

    /// <summary>
    /// Each repository is created on first access and then cached, so repeated reads return the
    /// same instance over the shared context.
    /// </summary>
    public IGenericRepository<Message> MessageRepository => messageRepository ??= new DbGenericRepository<Message>(_dbContext);
    public IGenericRepository<PersonalMessage> PersonalMessageRepository => personalMessageRepository ??= new DbGenericRepository<PersonalMessage>(_dbContext);
}
