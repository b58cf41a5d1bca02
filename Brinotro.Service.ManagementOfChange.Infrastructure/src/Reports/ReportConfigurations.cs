/*
 * ReportUnitOfWork's OData client uses Url, and ReportAPIClient's BaseUrl uses OpenAPIUrl.
 */
namespace Brinotro.Service.ManagementOfChange.Infrastructure.Reports;

public class ReportConfigurations
{
    public string Url { get; set; }
    public string OpenAPIUrl { get; set; }
}
