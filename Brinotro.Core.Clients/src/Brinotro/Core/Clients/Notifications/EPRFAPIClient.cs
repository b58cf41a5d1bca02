/*
 * Points the generated EPRF API client at the configured OpenAPIUrl, replacing its BaseUrl after
 * the base constructor takes the HTTP client.
 */
using Brinotro.Core.Clients.EPRFs;
using Microsoft.Extensions.Options;

namespace Brinotro.Core.Clients.Notifications;
public class EPRFAPIClient : EPRFAPI.EPRFAPIClient
{
    public EPRFAPIClient(HttpClient httpClient, IOptions<EPRFConfigurations> ePRFAPIConfigurations) : base(httpClient)
    {
        BaseUrl = ePRFAPIConfigurations.Value.OpenAPIUrl;
    }
}
