/*
 * Client of the Centralized Database System service for two calls: fetching Uniformance tag
 * readings, and updating the file id of a daily HIP fiscal metering report. Each public method
 * builds its URL from BaseUrl, a fixed route and only the query parameters that are not null. It
 * then hands the HTTP method, URL and JSON body to SendAsync. SendAsync accepts status 200 or 204,
 * turns any other status or an unreadable body into an ApiException, and deserializes the reply
 * into the requested type. The remaining types are the reply and body shapes of those calls.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// The members of the CDS OpenAPI client that the Report service calls. The generated client
    /// class is not among the shipped fragments beside this file, so these are written from their
    /// callers (CentralizedDatabaseSystems/CentralizedDatabaseSystemService.cs) and the CDS routes
    /// (019 Controllers/UniformanceController.cs Post5, DailyHIPFiscalMeteringReportController.cs
    /// UpdateReportFileId), in the generated client's style.
    /// </summary>
    public partial interface ICentralizedDatabaseSystemAPIClient
    {
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniformanceResponse>> Uniformance_Post5Async(string tagName, System.DateTimeOffset? startDate, System.DateTimeOffset? endDate, ReductionData? reductionData, bool? isRawData, long? sampleInterval, System.Collections.Generic.IEnumerable<KeyValuePairOfStringAndString> body, System.Threading.CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task DailyHIPFiscalMeteringReport_UpdateReportFileIdAsync(long? id, System.Collections.Generic.IEnumerable<KeyValuePairOfStringAndGuid> body, System.Threading.CancellationToken cancellationToken = default);
    }

    public partial class CentralizedDatabaseSystemAPIClient : ICentralizedDatabaseSystemAPIClient
    {
        /// <summary>
        /// Starts empty rather than null, so a client whose BaseUrl is never set builds relative
        /// URLs such as "/api/Uniformance/Post5?...".
        /// </summary>
        private string _baseUrl = "";
        private System.Net.Http.HttpClient _httpClient;

        public CentralizedDatabaseSystemAPIClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniformanceResponse>> Uniformance_Post5Async(string tagName, System.DateTimeOffset? startDate, System.DateTimeOffset? endDate, ReductionData? reductionData, bool? isRawData, long? sampleInterval, System.Collections.Generic.IEnumerable<KeyValuePairOfStringAndString> body, System.Threading.CancellationToken cancellationToken = default)
        {
            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/Uniformance/Post5?");
            if (tagName != null) urlBuilder_.Append("tagName=").Append(System.Uri.EscapeDataString(tagName)).Append('&');
            // Dates use the round-trip "o" format, which keeps fractions of a second and the
            // offset. They are then escaped because that format contains colons and may contain a
            // plus sign.
            if (startDate != null) urlBuilder_.Append("startDate=").Append(System.Uri.EscapeDataString(startDate.Value.ToString("o"))).Append('&');
            if (endDate != null) urlBuilder_.Append("endDate=").Append(System.Uri.EscapeDataString(endDate.Value.ToString("o"))).Append('&');
            // The enum is sent by name, e.g. ReductionData.Average as "Average", not as its number
            // 1.
            if (reductionData != null) urlBuilder_.Append("reductionData=").Append(System.Uri.EscapeDataString(reductionData.Value.ToString())).Append('&');
            // Written as lower-case "true" or "false", whereas bool.ToString would give "True".
            if (isRawData != null) urlBuilder_.Append("isRawData=").Append(isRawData.Value ? "true" : "false").Append('&');
            if (sampleInterval != null) urlBuilder_.Append("sampleInterval=").Append(sampleInterval.Value).Append('&');
            // Drops the last character: the '&' after the final parameter, or the '?' when none
            // was added. tagName "T1" alone yields "...Post5?tagName=T1", and no parameters yield
            // "...Post5".
            urlBuilder_.Length--;

            return await SendAsync<System.Collections.Generic.ICollection<UniformanceResponse>>(System.Net.Http.HttpMethod.Post, urlBuilder_.ToString(), body, cancellationToken).ConfigureAwait(false);
        }

        public async System.Threading.Tasks.Task DailyHIPFiscalMeteringReport_UpdateReportFileIdAsync(long? id, System.Collections.Generic.IEnumerable<KeyValuePairOfStringAndGuid> body, System.Threading.CancellationToken cancellationToken = default)
        {
            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/DailyHIPFiscalMeteringReport/UpdateReportFileId?");
            // With id null, the '?' is removed and the request goes to the bare route.
            if (id != null) urlBuilder_.Append("id=").Append(id.Value).Append('&');
            urlBuilder_.Length--;

            // Passing object as T makes SendAsync skip deserialization, so any reply body is
            // ignored.
            await SendAsync<object>(System.Net.Http.HttpMethod.Put, urlBuilder_.ToString(), body, cancellationToken).ConfigureAwait(false);
        }

        private async System.Threading.Tasks.Task<T> SendAsync<T>(System.Net.Http.HttpMethod method, string url, object body, System.Threading.CancellationToken cancellationToken)
        {
            // RelativeOrAbsolute lets an empty BaseUrl through as a relative URI, which HttpClient
            // then resolves against its BaseAddress.
            using var request_ = new System.Net.Http.HttpRequestMessage(method, new System.Uri(url, System.UriKind.RelativeOrAbsolute));
            // The body is always serialized, so a null body is sent as the JSON text null.
            request_.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body));
            request_.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
            request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

            // ResponseHeadersRead returns once the headers arrive; the body is then read in full
            // below, and the using disposes the response afterwards.
            using var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            var status_ = (int)response_.StatusCode;
            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            // Only 200 and 204 count as success; another 2xx status such as 201 is still thrown as
            // an ApiException.
            if (status_ != 200 && status_ != 204)
            {
                throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, null);
            }
            // An empty body, as with 204, yields default(T), which is null for the collection
            // return.
            if (typeof(T) == typeof(object) || string.IsNullOrEmpty(responseText_))
            {
                return default;
            }
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText_);
            }
            catch (Newtonsoft.Json.JsonException exception)
            {
                // Malformed JSON is rethrown with the status and raw body, keeping the parse error
                // as the inner exception.
                throw new ApiException("Could not deserialize the response body string as " + typeof(T).FullName + ".", status_, responseText_, exception);
            }
        }
    }

    public partial class ApiException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        /// <summary>
        /// The message includes at most the first 512 characters of the body, so a 2000-character
        /// reply is cut to 512, while Response keeps the whole text.
        /// </summary>
        public ApiException(string message, int statusCode, string response, System.Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }

    /// <summary>One tag's readings (CDS Uniformances/UniformanceResponse).</summary>
    public partial class UniformanceResponse
    {
        public int TagNumber { get; set; }
        public string TagName { get; set; }
        public string Units { get; set; }
        public int Status { get; set; }
        public System.Collections.Generic.ICollection<string> TimeStamp { get; set; }
        public System.Collections.Generic.ICollection<decimal> Value { get; set; }
        public System.Collections.Generic.ICollection<int> Confidence { get; set; }
        public System.Collections.Generic.ICollection<int> Sequence { get; set; }
    }

    /// <summary>Reduction of a tag's readings over the range (CDS Uniformances/ReductionData).</summary>
    public enum ReductionData
    {
        /// <summary>
        /// Sent by member name in the query string, so renaming a member changes the request.
        /// </summary>
        Array = 0,
        Average = 1,
        Delta = 2,
        Mean = 3,
        Minimum = 4,
        Maximum = 5,
        StdDev = 6,
        Regression = 7,
    }

    public partial class KeyValuePairOfStringAndString
    {
        /// <summary>
        /// JsonProperty fixes the lower-case names "key" and "value" in the JSON body, whatever the
        /// serializer settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("key")]
        public string Key { get; set; }

        [Newtonsoft.Json.JsonProperty("value")]
        public string Value { get; set; }
    }

    public partial class KeyValuePairOfStringAndGuid
    {
        [Newtonsoft.Json.JsonProperty("key")]
        public string Key { get; set; }

        [Newtonsoft.Json.JsonProperty("value")]
        public System.Guid Value { get; set; }
    }
}
