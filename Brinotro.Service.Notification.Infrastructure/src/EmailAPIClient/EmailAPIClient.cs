/*
 * Sends one HTML email over SMTP per call. It copies the host, port, SSL flag and credentials from
 * the bound email settings onto the injected SmtpClient, then builds a message whose HTML body is
 * also added as an alternate view, optionally with an inline logo image. An optional attachment is
 * named from the request's "FileName" parameter. The send itself is synchronous; an SmtpException
 * is logged and handed back as a faulted task, while any other exception is thrown straight out of
 * the call.
 */
using Brinotro.Service.Notification.Domain.Emails;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Infrastructure.EmailAPIClient;

public class EmailAPIClient : IEmailAPIClient
{
    private readonly SmtpClient smtpClient;
    private readonly ILogger<EmailAPIClient> logger;
    private readonly EmailConfigurations _emailConfigurations;

    public EmailAPIClient(
        SmtpClient smtpClient,
        ILogger<EmailAPIClient> logger,
        IOptions<EmailConfigurations> emailConfigurations)
    {
        this.smtpClient = smtpClient;
        this.logger = logger;
        _emailConfigurations = emailConfigurations.Value;
    }

    public Task SendEmailAsync(
        SendEmailRequest sendEmailRequest,
        string emailBody,
        EmailAttachment emailAttachment,
        bool requiredLogo = true)
    {
        // The client settings are reassigned from configuration on every call rather than once in
        // the constructor.
        smtpClient.Host = _emailConfigurations.Host;
        smtpClient.Port = _emailConfigurations.Port;
        smtpClient.EnableSsl = _emailConfigurations.IsEnableSSL;
        smtpClient.Credentials = new NetworkCredential(_emailConfigurations.UserName, _emailConfigurations.Password);

        // A null encoding leaves the default in place, and the text/html media type is what lets
        // the linked logo resource be shown inline.
        AlternateView alternateView = AlternateView.CreateAlternateViewFromString(emailBody, null, MediaTypeNames.Text.Html);

        if (requiredLogo)
        {
            // The relative path is resolved against the process's current working directory, so
            // the image file must be present there whenever requiredLogo is true.
            LinkedResource linkedResource = new LinkedResource(@"./EmailTemplates/Images/newLogo.jpeg", new ContentType(MediaTypeNames.Image.Jpeg));
            // The template must reference this image as cid:FensaNorHomeLogo for it to display
            // inline.
            linkedResource.ContentId = "FensaNorHomeLogo";
            alternateView.LinkedResources.Add(linkedResource);
        }

        var from = _emailConfigurations.Sender;
        var to = sendEmailRequest.Receipient;
        var subject = sendEmailRequest.Subject;

        var message = new MailMessage(from, to, subject, emailBody);
        message.AlternateViews.Add(alternateView);
        message.IsBodyHtml = true;

        if (emailAttachment is not null)
        {
            var fileName = string.Empty;
            // FirstOrDefault yields a default pair with a null Key when no "FileName" entry
            // exists, which is why the next line tests Key rather than the pair.
            var filePair = sendEmailRequest.RequestParameterDictionary.Where(x => x.Key == "FileName").FirstOrDefault();
            if (filePair.Key is not null)
                fileName = filePair.Value;
            
            message.Attachments.Add(new Attachment(emailAttachment.Attachment.OpenReadStream(), fileName));
        }

        try
        {
            logger.LogInformation("Start calling send email Content={Content} Subject={Subject}", message.Body, message.Subject);
            // This changes a process-wide setting, and it is applied again before every send.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            smtpClient.Send(message);
            logger.LogInformation("End calling send email Content={Content} Subject={Subject}", message.Body, message.Subject);
        }
        catch (SmtpException ex)
        {
            logger.LogError(ex, "Error in Send Email Error={Error}", ex.Message);
            // Other exception types are not caught, so they surface synchronously instead of as a
            // faulted task.
            return Task.FromException(ex);
        }

        return Task.CompletedTask;
    }
}
