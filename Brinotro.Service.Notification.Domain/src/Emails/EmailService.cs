/*
 * Builds an HTML email body from a template file and passes it to the email API client. The
 * template is read from the EmailTemplates directory, and its {key} placeholders are replaced with
 * the request's parameter values.
 */
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Domain.Emails;

public class EmailService : IEmailService
{
    private readonly IEmailAPIClient emailAPIClient;
    private readonly ILogger<EmailService> logger;

    public EmailService(IEmailAPIClient emailAPIClient, ILogger<EmailService> logger)
    {
        this.emailAPIClient = emailAPIClient;
        this.logger = logger;
    }

    public Task SendEmailAsync(SendEmailRequest sendEmailRequest, EmailAttachment emailAttachment = null)
    {
        var emailBodyContent = CreateEmailBody(sendEmailRequest);

        // The logo is requested only when RequiredLogo is true and the template is not
        // "DPOREmailTemplate". For example, RequiredLogo true with that template passes false.
        return emailAPIClient.SendEmailAsync(sendEmailRequest, emailBodyContent, emailAttachment, sendEmailRequest.RequiredLogo && sendEmailRequest.EmailTemplate != "DPOREmailTemplate");
    }

    private string CreateEmailBody(SendEmailRequest sendEmailRequest)
    {
        string messageContent = string.Empty;

        // A null or empty template name falls back to "EmailTemplate", which reads
        // EmailTemplate.html.
        string template = string.IsNullOrEmpty(sendEmailRequest.EmailTemplate) ? "EmailTemplate" : sendEmailRequest.EmailTemplate;

        //Locate the Html template
        string templateDirectory = Path.GetFullPath("EmailTemplates");
        // The directory resolves against the process's current working directory, not the assembly
        // location.
        string templatePath = Path.GetFullPath(Path.Combine(templateDirectory, $"{template}.html"));

        // The resolved path must stay inside the template directory. For example, a template of
        // "../x" resolves outside it and throws ArgumentException before any file is read.
        if (!templatePath.StartsWith(templateDirectory + Path.DirectorySeparatorChar, StringComparison.Ordinal))
        {
            throw new ArgumentException("Invalid email template.", nameof(sendEmailRequest));
        }

        using (StreamReader reader = new StreamReader(templatePath))
        {

            messageContent = reader.ReadToEnd();
        }

        //Update the dynamic value in Html message template
        foreach (var parameter in sendEmailRequest.RequestParameterDictionary)
        {
            // Each key k replaces every literal "{k}" using an ordinal, case-sensitive match. The
            // dictionary must not be null, or the foreach throws. A value that itself contains
            // "{other}" can be replaced again by a later key, depending on enumeration order.
            messageContent = messageContent.Replace(@"{" + parameter.Key + "}", parameter.Value);
        }

        return messageContent;
    }
}
