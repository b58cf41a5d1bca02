/*
 * Exposes two POST endpoints that pass email requests to the injected email service: a JSON body
 * is sent with no attachment, while a form post is converted to the plain request shape and sent
 * with the one attached file.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Notification.Domain.Emails;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Notification.Controllers
{
    public class EmailController : ODataControllerBase
    {
        private readonly IEmailService _emailService;

        public EmailController(IEmailService emailService)
        {            
            _emailService = emailService;
        }

        [HttpPost]
        public Task PostAsync([FromBody] SendEmailRequest sendEmailRequest)
        {
            // Null marks the send as having no attachment.
            return _emailService.SendEmailAsync(sendEmailRequest, null);
        }
        [HttpPost("SendEmailWithAttachment")]
        public Task SendEmailWithAttachmentAsync([FromForm] SendEmailWithAttachmentRequest  sendEmailRequest,[FromForm]EmailAttachment attachment)
        {
            // Both form fields bind from the same multipart post.
            return _emailService.SendEmailAsync(sendEmailRequest.ToSendEmailRequest(), attachment);
        }
    }
}
