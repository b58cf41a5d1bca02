/*
 * Wraps the identically named base API client so it takes its base URL from injected
 * configuration.
 */
using System.Net.Http;
using Brinotro.Core.Clients.EPRFAPI;
using Microsoft.Extensions.Options;

namespace Brinotro.Core.Clients.EPRFs;

public class EPRFAPIClient : Brinotro.Core.Clients.EPRFAPI.EPRFAPIClient
{
    public EPRFAPIClient(HttpClient httpClient, 
        IOptions<EPRFConfigurations> ePRFAPIConfigurations) 
        : base(httpClient)
    {
        // Read once at construction, so later configuration changes don't reach this instance.
        BaseUrl = ePRFAPIConfigurations.Value.OpenAPIUrl;
    }
}
