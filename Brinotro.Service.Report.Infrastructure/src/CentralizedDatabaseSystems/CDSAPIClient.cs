/*
 * Points the domain's CentralizedDatabaseSystemAPIClient at the configured address, using a
 * caller-supplied HttpClient.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Brinotro.Service.Report.Infrastructure.CentralizedDatabaseSystems
{
    public class CDSAPIClient : Domain.CentralizedDatabaseSystemAPI.CentralizedDatabaseSystemAPIClient
    {
        public CDSAPIClient(HttpClient httpClient, IOptions<CDSConfigurations> cdsAPIConfigurations) : base(httpClient)
        {
            // This reads OpenAPIUrl, not Url; Url is the address CDSUnitOfWork's OData client
            // uses.
            base.BaseUrl = cdsAPIConfigurations.Value.OpenAPIUrl;
        }
    }
}
