/*
 * Provides the NSwag example body for a daily well production calculation that spans several
 * zones. GetExample builds a new object on each call and stamps Date with the current UTC time.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyBU1ST1WellProductionCalculationExample : IExampleProvider<DailyBU1ST1WellProductionCalculation>
    {
        public DailyBU1ST1WellProductionCalculation GetExample()
        {
            // ProductionZone lists Z2, Z3 and Z4 as comma-separated text, matching the three
            // groups of Z-prefixed fields below. Their split ratios of 33, 62 and 5 add to 100. Qg
            // equals WellProductionGas at 54.6 over 24 flowing hours, and every CGR field is null.
            return new DailyBU1ST1WellProductionCalculation
            {
                ProductionZone = "Z2,Z3,Z4",
                FTHP = 679.73m,
                THT = 107.3m,
                ChokePercentage = 100.00m,
                CoefficientGasA = 0.4554m,
                CoefficientGasB = 9.1065m,
                CoefficientCondA = 10.202m,
                CoefficientCondB = 107.06m,
                CoefficientWaterA = 0.7221m,
                CoefficientWaterB = -23.082m,
                Qg = 54.6m,
                FlowingHours = 24.00m,
                WellProductionGas = 54.6m,
                WellProductionCondensate = 664m,
                WellProductionWater = 16.4m,
                Z2_SplitRatio = 33.0m,
                Z2_Gas = 17.8m,
                Z2_CGR = null,
                Z2_Condensate = 356m,
                Z2_Water = 11m,
                Z3_SplitRatio = 62.00m,
                Z3_Gas = 33.4m,
                Z3_CGR = null,
                Z3_Condensate = 669m,
                Z3_Water = 21m,
                Z4_SplitRatio = 5.0m,
                Z4_Gas = 2.7m,
                Z4_CGR = null,
                Z4_Condensate = 54m,
                Z4_Water = 2m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
