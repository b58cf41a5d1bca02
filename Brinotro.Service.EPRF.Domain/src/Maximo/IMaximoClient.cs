/*
 * Contract for reading a purchase order's receipt status as text, by its number.
 */
using Brinotro.Core.Domain;
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Domain.Maximo
{
    public interface IMaximoClient
    {
        Task<string> GetMaxPOReceiptStatusAsync(string PONum);
    }
}
