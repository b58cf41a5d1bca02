/*
 * Gives access to the notification service's personal messages and messages over OData. The
 * constructor builds an OData client for the generated container from the configured Url, named
 * after this class, and passes it to ODataUnitOfWorkBase. Each repository property asks the base
 * for a generic repository the first time it is read and keeps it in a backing field, so later
 * reads on the same instance return that same repository object.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.EPRF.Domain.Notifications;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;
using System;

namespace Brinotro.Service.EPRF.Infrastructure.Notifications
{
    public class NotificationUnitOfWork : ODataUnitOfWorkBase, INotificationUnitOfWork
    {
        private IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>? _personalMessageRepository;
        private IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>? _messageRepository;

        /// <summary>
        /// Url is dereferenced with the null-forgiving operator, so a missing setting makes new Uri
        /// throw ArgumentNullException while the unit of work is being constructed, and a relative
        /// or malformed string throws UriFormatException.
        /// </summary>
        public NotificationUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<NotificationConfigurations> configurations)
            : base(oDataClientFactory.CreateClient<NotificationODataService.Default.Container>(new Uri(configurations.Value.Url!), nameof(NotificationUnitOfWork)))
        {
        }

        /// <summary>
        /// The ?? assignment calls GetGenericRepository only while the field is null;
        /// MessageRepository below follows the same pattern with its own field.
        /// </summary>
        public IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessageRepository => _personalMessageRepository ?? (_personalMessageRepository = GetGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>());

        public IGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> MessageRepository => _messageRepository ?? (_messageRepository = GetGenericRepository<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>());
    }
}
