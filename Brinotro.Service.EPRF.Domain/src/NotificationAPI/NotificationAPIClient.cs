// Client of the notification service's REST API (the NSwag-generated class is not in the sources):
// only the call the EPRF code makes, sending an email.
using System.Text;
using Newtonsoft.Json;

namespace Brinotro.Service.EPRF.Domain.NotificationAPI
{
    /// <summary>
    /// The body of POST api/Email; the template fills its placeholders from RequestParameterDictionary.
    /// </summary>
    public class SendEmailRequest
    {
        [JsonProperty("emailTemplate")]
        public string EmailTemplate { get; set; }

        [JsonProperty("sender")]
        public string Sender { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("receipient")]
        public string Receipient { get; set; }

        [JsonProperty("requiredLogo")]
        public bool RequiredLogo { get; set; } = true;

        [JsonProperty("requestParameterDictionary")]
        public IDictionary<string, string> RequestParameterDictionary { get; set; }
    }

    public class NotificationAPIClient : INotificationAPIClient
    {
        private readonly HttpClient _httpClient;

        public NotificationAPIClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        public Task Email_PostAsync(SendEmailRequest sendEmailRequest)
        {
            return Email_PostAsync(sendEmailRequest, CancellationToken.None);
        }

        public async Task Email_PostAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken)
        {
            var url = (BaseUrl ?? "").TrimEnd('/') + "/api/Email";
            using var content = new StringContent(JsonConvert.SerializeObject(sendEmailRequest), Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(url, content, cancellationToken);
            response.EnsureSuccessStatusCode();
        }
    }
}
