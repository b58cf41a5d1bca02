/*
 * Options holding two addresses: Url for the OData unit of work and OpenAPIUrl for the API client.
 */
namespace Brinotro.Service.Report.Infrastructure.CentralizedDatabaseSystems
{
    public class CDSConfigurations
    {
        public string Url { get; set; }
        public string OpenAPIUrl { get; set; }
    }
}
