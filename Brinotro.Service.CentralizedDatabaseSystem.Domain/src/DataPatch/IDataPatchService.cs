/*
 * Patches well calculation data over a start-to-end date range.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataPatch;

public interface IDataPatchService
{
    Task WellCalculationDataPatchingAsync(DateTimeOffset startDate, DateTimeOffset endDate);
}
