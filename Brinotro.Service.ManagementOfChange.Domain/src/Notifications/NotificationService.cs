/*
 * Hands an email request straight to the notification API client with the caller's cancellation
 * token. No retry, validation or error handling happens here, so failures from the client reach
 * the caller.
 */
using Brinotro.Service.ManagementOfChange.Domain.NotificationAPI;

namespace Brinotro.Service.ManagementOfChange.Domain.Notifications;

/// <summary>
/// Sends email through the Notification service's email endpoint.
/// </summary>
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
