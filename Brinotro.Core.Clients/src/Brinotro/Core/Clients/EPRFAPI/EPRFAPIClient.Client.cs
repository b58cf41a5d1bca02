/*
 * Fetches the approver lists from the EPRF REST API over the HttpClient passed in. The URL is
 * BaseUrl plus a fixed path. The GET asks for JSON and reads the body as text, then either
 * deserializes it with one shared set of Newtonsoft settings or throws with the status and body.
 */
using Newtonsoft.Json;

namespace Brinotro.Core.Clients.EPRFAPI
{
    /// <summary>
    /// NSwag-style client of the EPRF REST API, with the one operation its callers use.
    /// </summary>
    public partial class EPRFAPIClient : IEPRFAPIClient
    {
        /// <summary>
        /// Empty by default, which gives a relative request URI that the HttpClient must resolve
        /// against its BaseAddress.
        /// </summary>
        private string _baseUrl = "";
        private System.Net.Http.HttpClient _httpClient;
        /// <summary>
        /// Default settings, built once on first use and shared by every instance.
        /// </summary>
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(() => new Newtonsoft.Json.JsonSerializerSettings());

        public EPRFAPIClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }

        /// <summary>
        /// Overload without a token, so this call cannot be cancelled.
        /// </summary>
        public virtual System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync()
        {
            return Approver_GetApproversAndDelegationAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// GET api/Approver/GetApproversAndDelegation; any status but 200 throws
        /// HttpRequestException with the status code.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync(System.Threading.CancellationToken cancellationToken)
        {
            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/Approver/GetApproversAndDelegation");

            using (var request_ = new System.Net.Http.HttpRequestMessage())
            {
                request_.Method = new System.Net.Http.HttpMethod("GET");
                request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                // ResponseHeadersRead returns once the headers arrive; the body is read below, and
                // the using disposes the response afterwards.
                using (var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var status_ = (int)response_.StatusCode;
                    // The body is read before the status check so that the error message can
                    // include it.
                    var responseText_ = await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                    if (status_ == 200)
                    {
                        return JsonConvert.DeserializeObject<ApproversAndDelegationResponse>(responseText_, _settings.Value);
                    }
                    // Any other status throws, including other 2xx codes such as 204.
                    throw new System.Net.Http.HttpRequestException("The HTTP status code of the response was not expected (" + status_ + "): " + responseText_, null, response_.StatusCode);
                }
            }
        }
    }
}
