/*
 * Sends an email asynchronously, using the same SendEmailRequest type that the generated
 * notification API client accepts.
 */
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;

public interface INotificationService
{
    Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default);
}
