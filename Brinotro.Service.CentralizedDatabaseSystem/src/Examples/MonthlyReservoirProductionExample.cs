/*
 * Supplies NSwag with a sample MonthlyReservoirProduction for one reservoir at a fixed month-start
 * Date. The contribution percentages and the monthly and cumulative volumes are all typed in.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlyreservoirproduction".
    /// <see cref="MonthlyReservoirProduction" />
    /// </summary>
    public class MonthlyReservoirProductionExample : IExampleProvider<MonthlyReservoirProduction>
    {
        public MonthlyReservoirProduction GetExample()
        {
            // The ratios follow from the monthly volumes. 6593 divided by 1009 is about 6.5, shown
            // as 7. 6041 divided by 1009 is about 6.0, shown as 6. 6041 out of 6041 + 6593 is
            // about 48%, the water cut.
            return new MonthlyReservoirProduction
            {
                ReservoirName = "B",
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                ContributionGasPercentage = 7m,
                ContributionCondensatePercentage = 3m,
                MonthlyProductionGas = 1009m,
                MonthlyProductionCondensate = 6593m,
                MonthlyProductionWater = 6041m,
                MonthlyProductionCGR = 7m,
                MonthlyProductionWGR = 6m,
                MonthlyProductionWaterCut = 48m,
                CumulativeProductionGas = 331893m,
                CumulativeProductionCondensate = 6009156m,
                CumulativeProductionWater = 820982m
            };
        }
    }
}
