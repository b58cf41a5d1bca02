/*
 * Sends email by forwarding the request and cancellation token unchanged to the notification API
 * client's email endpoint; the returned task completes or faults with that call.
 */
namespace Brinotro.Core.Clients.Notifications;

using Brinotro.Core.Clients.NotificationAPI;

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
