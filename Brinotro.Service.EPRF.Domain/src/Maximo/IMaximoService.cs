/*
 * Service-level contract returning a purchase order's receipt status as text, by number.
 */
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Domain.Maximo
{
    public interface IMaximoService
    {
        Task<string> GetMaxPOReceiptStatusAsync(string PONum);
    }
}
