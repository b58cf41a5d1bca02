/*
 * Contract for sending an email described by a SendEmailRequest; the token defaults to
 * CancellationToken.None, so callers may omit it.
 */
using Brinotro.Service.EPRF.Domain.NotificationAPI;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Domain.Notifications
{
    public interface INotificationService
    {
        Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default);
    }
}
