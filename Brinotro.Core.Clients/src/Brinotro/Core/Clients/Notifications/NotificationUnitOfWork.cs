/*
 * Creates the notification OData unit of work rooted at the configured Url, under the client name
 * "NotificationUnitOfWork" that AddNotificationOData registers with its handlers; an absent or
 * relative Url makes the Uri constructor throw.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Core.Clients.Notifications;
public class NotificationUnitOfWork : ODataUnitOfWorkBase, INotificationUnitOfWork
{
    public NotificationUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<NotificationConfigurations> configrations)
        : base(oDataClientFactory.CreateClient<NotificationODataService.Default.Container>(new Uri(configrations.Value.Url), "NotificationUnitOfWork"))
    {
    }
}
