/*
 * Mirrors the five IProsperAPIClient operation names but takes a DailyRawWellTest and returns no
 * result.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices
{
    public interface IProsperService
    {
        /// <summary>
        /// Each id parameter defaults to 0 when the caller omits it.
        /// </summary>
        Task MatchBUGasDataAsync(DailyRawWellTest wellTest, long id = 0);
        Task MatchGasDataAsync(DailyRawWellTest wellTest, long id = 0);
        Task MatchOilDataAsync(DailyRawWellTest wellTest, long id = 0);
        Task UpdateGasDataAsync(DailyRawWellTest wellTest, long id = 0);
        Task UpdateOilDataAsync(DailyRawWellTest wellTest, long id = 0);
    }
}
