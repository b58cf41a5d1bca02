/*
 * Supplies NSwag with a sample DailySK10Production. It holds a cumulative export figure with three
 * decimal places, a whole-number plan value, and a Date read from the UTC clock each time
 * GetExample builds a new object.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /dailyproduction/dailySK10production".
    /// <see cref="DailySK10Production" />
    /// </summary>
    public class DailySK10ProductionExample : IExampleProvider<DailySK10Production>
    {
        public DailySK10Production GetExample()
        {
            return new DailySK10Production
            {
                SK10CumulativeGasExport = 373.613m,
                Date = DateTimeOffset.UtcNow,
                SK10GasExportGODCPlan = 326
            };
        }
    }
}
