/*
 * Sends email through the notification API client. The request and cancellation token are passed
 * straight through, and the client's task is returned without being awaited.
 */
using Brinotro.Service.EPRF.Domain.NotificationAPI;

namespace Brinotro.Service.EPRF.Domain.Notifications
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
            // Because the task is returned rather than awaited, the caller observes its
            // completion, faults and cancellation.
            return notificationAPIClient.Email_PostAsync(sendEmailRequest, cancellationToken);
        }
    }
}
