/*
 * Holds the endpoint choice and remote address that MaximoWebServiceClient passes to the SOAP
 * client constructor.
 */
using PurchaseOrderService;

namespace Brinotro.Service.EPRF.Infrastructure.Maximo
{
    public class MaximoWebServiceClientConfigurations
    {
        public string? RemoteAddress { get; set; }
        public CDSSoapClient.EndpointConfiguration EndpointConfiguration { get; set; }
    }
}
