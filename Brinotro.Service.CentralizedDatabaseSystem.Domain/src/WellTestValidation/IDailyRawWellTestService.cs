/*
 * Contract to rename a raw daily well test using an UpdateWellTestName request.
 */
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public interface IDailyRawWellTestService
{
    Task UpdateWellNameAsync(UpdateWellTestName updateWellTestName);
}
