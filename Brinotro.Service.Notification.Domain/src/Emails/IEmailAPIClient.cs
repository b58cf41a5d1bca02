/*
 * Contract for delivering a prepared email body with an optional attachment and logo choice.
 */
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Domain.Emails;

public interface IEmailAPIClient
{
    Task SendEmailAsync(SendEmailRequest sendEmailRequest, string emailBody, EmailAttachment emailAttachment, bool requiredLogo = true);
}
