/*
 * Gives this service access to personal messages and messages kept by the Notification service
 * over OData. The constructor turns the Url setting into a Uri and builds a typed client for the
 * generated Container with it. It then hands that client to the shared OData unit-of-work base,
 * which supplies the repositories through GetGenericRepository. Each repository is created on
 * first read and then reused for as long as this instance lives.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.Notifications;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;
using NotificationODataService.Default;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.Notifications;

public class NotificationUnitOfWork : ODataUnitOfWorkBase, INotificationUnitOfWork
{
    /// <summary>
    /// new Uri throws while this object is built if Url is null or not a valid absolute address.
    /// </summary>
    public NotificationUnitOfWork(IODataClientFactory oDataClientFactory,
        IOptions<NotificationConfigurations> configurations) : base(
        oDataClientFactory.CreateClient<Container>(new Uri(configurations.Value.Url), nameof(NotificationUnitOfWork)))
    {
    }

    private IGenericRepository<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _personalMessageRepository;
    private IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> _messageRepository;
    /// <summary>
    /// The ??= keeps the first repository in its field, so later reads return the same object.
    /// ReportUnitOfWork and UserUnitOfWork call GetGenericRepository on every read instead.
    /// </summary>
    public IGenericRepository<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessageRepository => _personalMessageRepository ??= GetGenericRepository<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>();
    public IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> MessageRepository => _messageRepository ??= GetGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>();
}
