/*
 * Posts a change record or an operation instruction as JSON to the Report service and returns the
 * Guid it answers with. Both public calls put the template name in the query string and share
 * PostAsync. PostAsync builds the address from BaseUrl and reads the reply body. On failure it
 * throws HttpRequestException with the status and body; otherwise it parses the body as a Guid.
 */
using System.Net.Http;
using System.Text;

namespace Brinotro.Service.ManagementOfChange.Domain.ReportAPI
{
    /// <summary>
    /// Client of the Report service for the two calls IReportAPIClient keeps: each posts the record
    /// as JSON to the ManagementOfChangeReport endpoints and reads back the Guid of the report.
    /// </summary>
    public class ReportAPIClient : IReportAPIClient
    {
        private readonly HttpClient _httpClient;

        public ReportAPIClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        public Task<Guid> GenerateManagementOfChangeReportAsync(string template, ManagementOfChanges.ManagementOfChangeRecord data, CancellationToken cancellationToken)
        {
            // A null template is sent as an empty value; EscapeDataString keeps "MOCTemplate.xlsx"
            // unchanged because letters and dots need no escaping.
            return PostAsync($"api/ManagementOfChangeReport/Generate?template={Uri.EscapeDataString(template ?? string.Empty)}", data, cancellationToken);
        }

        public Task<Guid> GenerateOperationInstructionReportAsync(string template, OperationInstructions.OperationInstructionRecord data, CancellationToken cancellationToken)
        {
            return PostAsync($"api/ManagementOfChangeReport/GenerateOperationInstructionReport?template={Uri.EscapeDataString(template ?? string.Empty)}", data, cancellationToken);
        }

        private async Task<Guid> PostAsync(string relativeUrl, object body, CancellationToken cancellationToken)
        {
            var url = (BaseUrl ?? string.Empty).TrimEnd('/') + "/" + relativeUrl;
            using var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(url, content, cancellationToken).ConfigureAwait(false);
            // The body is read before the status check so that the exception can include it.
            var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpRequestException($"The HTTP status code of the response was not expected ({(int)response.StatusCode}). {responseText}", null, response.StatusCode);
            }

            // The reply is parsed as a JSON value of type Guid, so the service must answer with a
            // quoted Guid string.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Guid>(responseText);
        }
    }
}
