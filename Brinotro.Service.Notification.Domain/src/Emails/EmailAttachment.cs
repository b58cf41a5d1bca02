/*
 * Wraps one uploaded form file so it can be attached to an email.
 */
using Microsoft.AspNetCore.Http;

namespace Brinotro.Service.Notification.Domain.Emails;

public class EmailAttachment
{
    public IFormFile Attachment { get; set; }
}
