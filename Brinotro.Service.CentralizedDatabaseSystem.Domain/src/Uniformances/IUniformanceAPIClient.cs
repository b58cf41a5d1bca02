/*
 * Client contract that sends a Uniformance request and returns its responses; extra headers are
 * optional and default to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public interface IUniformanceAPIClient
    {
        Task<ICollection<UniformanceResponse>> GetDataAsync(UniformanceAPIRequest request, ICollection<KeyValuePair<string, string>> requestHeaders = null);
    }
}
