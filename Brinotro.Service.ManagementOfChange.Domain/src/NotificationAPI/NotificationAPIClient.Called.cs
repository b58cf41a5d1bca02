/*
 * Posts an email request to the Notification service as JSON through an injected HttpClient. The
 * address is BaseUrl plus api/Email, and the one-argument overload passes CancellationToken.None.
 * A non-success status turns into an HttpRequestException that carries the status code and the
 * response body. SendEmailRequest is the posted body.
 */
using System.Net.Http;
using System.Text;

namespace Brinotro.Service.ManagementOfChange.Domain.NotificationAPI
{
    /// <summary>
    /// Client of the Notification service's email endpoint (POST api/Email), the one call
    /// INotificationAPIClient keeps.
    /// </summary>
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
            // A trailing slash on BaseUrl is dropped so the path has one separator: "svc/" gives
            // "svc/api/Email", and a null BaseUrl leaves the relative "/api/Email".
            var url = (BaseUrl ?? string.Empty).TrimEnd('/') + "/api/Email";
            using var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(sendEmailRequest), Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(url, content, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                // The body is read only on failure, so the thrown message shows what the service
                // answered.
                var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                throw new HttpRequestException($"The HTTP status code of the response was not expected ({(int)response.StatusCode}). {responseText}", null, response.StatusCode);
            }
        }
    }

    /// <summary>
    /// Body of the Notification service's email POST (its Domain.Emails.SendEmailRequest).
    /// </summary>
    public class SendEmailRequest
    {
        public string EmailTemplate { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Receipient { get; set; }
        /// <summary>
        /// Defaults to true, so a caller that never sets it still asks for the logo.
        /// </summary>
        public bool RequiredLogo { get; set; } = true;
        public IDictionary<string, string> RequestParameterDictionary { get; set; }
    }
}
