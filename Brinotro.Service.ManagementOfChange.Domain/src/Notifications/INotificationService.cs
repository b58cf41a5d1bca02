/*
 * Sends a single email request asynchronously, and callers may leave out the cancellation token.
 */
using Brinotro.Service.ManagementOfChange.Domain.NotificationAPI;

namespace Brinotro.Service.ManagementOfChange.Domain.Notifications;

public interface INotificationService
{
    Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default);
}
