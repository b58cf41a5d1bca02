/*
 * Contract that lists daily well test names and renames a well test from an UpdateWellTestName
 * request.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public interface IDailyWellTestService
{
    Task<ICollection<string>> GetWellNamesAsync();
    Task UpdateWellNameAsync(UpdateWellTestName updateWellTestName);
}
