/*
 * Thin domain wrapper over IMaximoClient. The constructor rejects a null client through
 * ThrowIfNull, and the receipt-status lookup passes the PO number to the client unchanged and
 * returns its result.
 */
using Microsoft.Extensions.Logging;
using Throw;

namespace Brinotro.Service.EPRF.Domain.Maximo
{
    public class MaximoService : IMaximoService
    {
        private readonly IMaximoClient maximoClient;
        private readonly ILogger logger;

        public MaximoService(IMaximoClient maximoClient, ILogger<MaximoService> logger)
        {
            maximoClient.ThrowIfNull();
            this.maximoClient = maximoClient;
            this.logger = logger;
        }

        public async Task<string> GetMaxPOReceiptStatusAsync(string PONum)
        {
            // Any exception from the client reaches the caller unchanged, since nothing here
            // catches it.
            return await maximoClient.GetMaxPOReceiptStatusAsync(PONum);
        }
    }
}
