/*
 * Holds the two EPRF endpoints: Url for the OData unit of work, OpenAPIUrl for the API client.
 */
namespace Brinotro.Core.Clients.EPRFs;
public class EPRFConfigurations
{
    public string Url { get; set; }
    public string OpenAPIUrl { get; set; }
}
