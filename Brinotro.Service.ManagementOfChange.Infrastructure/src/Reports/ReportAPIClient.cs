/*
 * Adapts the domain's report API client for dependency injection. It passes on the injected
 * HttpClient and sets BaseUrl from ReportConfigurations.OpenAPIUrl.
 */
using Brinotro.Service.ManagementOfChange.Domain.ReportAPI;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.Reports;

public class ReportAPIClient : global::Brinotro.Service.ManagementOfChange.Domain.ReportAPI.ReportAPIClient
{
    public ReportAPIClient(HttpClient httpClient,
        IOptions<ReportConfigurations> reportAPIConfigurations) :
        base(httpClient)
    {
        BaseUrl = reportAPIConfigurations.Value.OpenAPIUrl;
    }
}
