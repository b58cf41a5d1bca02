/*
 * Implements IMaximoClient by forwarding purchase order receipt status queries to a generated SOAP
 * client. The client is built once per instance from the bound endpoint configuration and remote
 * address, then reused for every call.
 */
using Brinotro.Service.EPRF.Domain.Maximo;
using Microsoft.Extensions.Options;
using PurchaseOrderService;
using System.Threading.Tasks;
using Throw;

namespace Brinotro.Service.EPRF.Infrastucture
{
    using Brinotro.Service.EPRF.Infrastructure.Maximo;

    public class MaximoWebServiceClient : IMaximoClient
    {
        private readonly CDSSoap cDSSoap;

        public MaximoWebServiceClient(IOptions<MaximoWebServiceClientConfigurations> maximoWebServiceClientConfigurations)
        {
            // Only the options wrapper is checked; Value and its properties are not.
            maximoWebServiceClientConfigurations.ThrowIfNull();

            // The endpoint configuration selects the generated binding, and RemoteAddress supplies
            // the address the client calls.
            cDSSoap = new CDSSoapClient(maximoWebServiceClientConfigurations.Value.EndpointConfiguration, maximoWebServiceClientConfigurations.Value.RemoteAddress);
        }

        public Task<string> GetMaxPOReceiptStatusAsync(string PONum)
        {
            // The generated task is returned directly without awaiting, and PONum is passed
            // through unchanged.
            return cDSSoap.GetMaxPOReceiptStatusAsync(PONum);
        }
    }
}
