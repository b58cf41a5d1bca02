/*
 * Declares two calls: one fetches Uniformance responses for one tag between two dates using a
 * reduction setting, and one records string-keyed file Guids under a long id.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystems
{
    public interface ICentralizedDatabaseSystemService
    {
        Task<ICollection<UniformanceResponse>> GetUniformanceDataAsync(string tagName, DateTimeOffset startDate, DateTimeOffset endDate, ReductionData reductionData);
        Task UpdateReportFileIdAsync(long id, IDictionary<string, Guid> fileIdPairs);
    }    
}
