/*
 * Supplies NSwag with a sample MonthlyWellProduction at a fixed month-start Date. All values are
 * literals, so every GetExample call returns equal content.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlywellProduction".
    /// <see cref="MonthlyWellProduction" />
    /// </summary>
    public class MonthlyWellProductionExample : IExampleProvider<MonthlyWellProduction>
    {
        public MonthlyWellProduction GetExample()
        {
            // FlowingTime 739.1 out of the 744 hours in a 31-day month is about 99.3%, close to
            // the UpTimePercentage given. The monthly and cumulative volumes repeat those in the
            // MonthlyReservoir example for the same well.
            return new MonthlyWellProduction
            {
                WellName = "HL-2",
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                FlowingTime = 739.1m,
                UpTimePercentage = 99.00m,
                MonthlyProductionGas = 38m,
                MonthlyProductionCondensate = 378m,
                MonthlyProductionWater = 744m,
                MonthlyProductionCGR = 10m,
                MonthlyProductionWGR = 19m,
                MonthlyProductionWaterCut = 66m,
                CumulativeProductionGas = 9560m,
                CumulativeProductionCondensate = 203636m,
                CumulativeProductionWater = 40227m
            };
        }
    }
}
