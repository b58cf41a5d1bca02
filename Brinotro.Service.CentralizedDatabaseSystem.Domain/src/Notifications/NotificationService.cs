/*
 * Sends email by handing each SendEmailRequest and its cancellation token to the notification API
 * client's Email_PostAsync. It returns that task unawaited, so any failure appears where the
 * caller awaits it.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications
{
    public class NotificationService : INotificationService
    {
        private readonly INotificationAPIClient notificationAPIClient;

        public NotificationService(INotificationAPIClient notificationAPIClient)
        {
            this.notificationAPIClient = notificationAPIClient;
        }

        public Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default)
        {
            return notificationAPIClient.Email_PostAsync(sendEmailRequest, cancellationToken);
        }
    }
}
