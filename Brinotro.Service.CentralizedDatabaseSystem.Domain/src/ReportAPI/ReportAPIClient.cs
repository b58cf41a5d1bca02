/*
 * Sends report-generation requests to the Report service and returns the Guid of the workbook it
 * produces. Both generate calls build a relative URL with the escaped template key and pass it to
 * PostAsync. PostAsync joins that URL to BaseUrl, posts the body as Newtonsoft JSON and parses the
 * reply as a Guid. BaseUrl is read on every request, so changing it affects later calls.
 */
using System.Net.Http;
using System.Text;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    /// <summary>
    /// Client of the Report service for the two calls IReportAPIClient keeps: each posts its body as JSON
    /// and reads back the Guid of the generated workbook.
    /// </summary>
    public class ReportAPIClient : IReportAPIClient
    {
        private readonly HttpClient _httpClient;

        public ReportAPIClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        public Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery)
        {
            return DailyHIPFiscalMeteringReport_GenerateAsync(templateKey, reportQuery, CancellationToken.None);
        }

        public Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery, CancellationToken cancellationToken)
        {
            // A null template key is sent as an empty value, and EscapeDataString turns a key such
            // as "a b" into "a%20b".
            return PostAsync($"api/DailyHIPFiscalMeteringReport/Generate?templateKey={Uri.EscapeDataString(templateKey ?? string.Empty)}", reportQuery, cancellationToken);
        }

        public Task<Guid> ExportMonthlyHIPMeteringReportAsync(string templateKey, HelangLayangMeteringMonthlyReport.MonthlyHelangLayangMeteringReport reportData, CancellationToken cancellationToken)
        {
            return PostAsync($"api/DailyHIPFiscalMeteringReport/ExportMonthlyHIPMeteringReport?templateKey={Uri.EscapeDataString(templateKey ?? string.Empty)}", reportData, cancellationToken);
        }

        private async Task<Guid> PostAsync(string relativeUrl, object body, CancellationToken cancellationToken)
        {
            var url = (BaseUrl ?? string.Empty).TrimEnd('/') + "/" + relativeUrl;
            using var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(url, content, cancellationToken).ConfigureAwait(false);
            // The body is read before the status check so a failure message can include the
            // server's text.
            var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                // Any non-success status throws and carries the numeric code, for example "(500)",
                // followed by the response text.
                throw new HttpRequestException($"The HTTP status code of the response was not expected ({(int)response.StatusCode}). {responseText}", null, response.StatusCode);
            }

            // The reply must be a JSON string holding a Guid, such as a quoted Guid value.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Guid>(responseText);
        }
    }
}
