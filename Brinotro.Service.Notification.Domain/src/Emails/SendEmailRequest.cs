/*
 * Request models for sending email. The attachment variant carries its template parameters as a
 * JSON string and converts itself into a plain request.
 */
using System.Text.Json;

namespace Brinotro.Service.Notification.Domain.Emails;

public class SendEmailRequest
{
    public string EmailTemplate { get; set; }
    public string Sender { get; set; }
    public string Subject { get; set; }
    public string Receipient { get; set; }
    /// <summary>
    /// Defaults to true, so the logo is included unless the caller turns it off.
    /// </summary>
    public bool RequiredLogo { get; set; } = true;
    public IDictionary<string, string> RequestParameterDictionary { get; set; }
}

public class SendEmailWithAttachmentRequest : SendEmailRequest
{
    public string RequestParameterKeyValuePair { get; set; }

    public SendEmailRequest ToSendEmailRequest()
    {
        return new SendEmailRequest
        {
            EmailTemplate = EmailTemplate,
            Receipient = Receipient,
            Sender = Sender,
            Subject = Subject,
            RequiredLogo = RequiredLogo,
            RequestParameterDictionary = JsonSerializer.Deserialize<IDictionary<string, string>>(RequestParameterKeyValuePair)
        };
    }
}
