namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI
{
    /// <summary>
    /// Body of the Notification service's email POST (its Domain.Emails.SendEmailRequest).
    /// </summary>
    public class SendEmailRequest
    {
        public string EmailTemplate { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Receipient { get; set; }
        public bool RequiredLogo { get; set; } = true;
        public IDictionary<string, string> RequestParameterDictionary { get; set; }
    }
}
