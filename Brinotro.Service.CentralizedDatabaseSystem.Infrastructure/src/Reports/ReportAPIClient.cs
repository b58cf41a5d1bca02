/*
 * Points the domain report client at a configured address: the injected HttpClient goes to the
 * base type, and BaseUrl comes from ReportConfigurations.OpenAPIUrl.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;
using System.Net.Http.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Reports;

public class ReportAPIClient : Domain.ReportAPI.ReportAPIClient
{
    public ReportAPIClient(HttpClient httpClient, IOptions<ReportConfigurations> reportAPIConfigurations) : base(httpClient)
    {
        BaseUrl = reportAPIConfigurations.Value.OpenAPIUrl;
    }
}

public class ReportConfigurations
{
    /// <summary>
    /// OData service root that ReportUnitOfWork reads; kept apart from OpenAPIUrl.
    /// </summary>
    public string Url { get; set; }
    public string OpenAPIUrl { get; set; }
}
