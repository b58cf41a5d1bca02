/*
 * Supplies NSwag with a sample MonthlyReservoir for one well and production zone at a fixed
 * month-start Date. Every figure is a literal, so each GetExample call returns equal content.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlyreservoir".
    /// <see cref="MonthlyReservoir" />
    /// </summary>
    public class MonthlyReservoirExample : IExampleProvider<MonthlyReservoir>
    {
        public MonthlyReservoir GetExample()
        {
            // The monthly figures are consistent with each other: 378 divided by 38 is about 10,
            // the CGR shown, and 744 water out of 744 + 378 is about 66%, the water cut shown. The
            // same monthly and cumulative figures for this well appear in the
            // MonthlyWellProduction example.
            return new MonthlyReservoir
            {
                WellName = "HL-2",
                ProductionZoneName = "B",
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                SplitRatioGasPercentage = 14m,
                SplitRatioCondensatePercentage = 8m,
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
