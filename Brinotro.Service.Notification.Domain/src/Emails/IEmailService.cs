/*
 * Contract for sending a templated email with an optional attachment.
 */
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Domain.Emails;

public interface IEmailService
{
    Task SendEmailAsync(SendEmailRequest sendEmailRequest, EmailAttachment emailAttachment = null);
}
