/*
 * Supplies NSwag with a fixed DailyHL12WellProductionCalculation sample through IExampleProvider
 * so generated API documentation can display a populated payload.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHL12WellProductionCalculationExample : IExampleProvider<DailyHL12WellProductionCalculation>
    {
        /// <summary>
        /// Five zone groups appear (B, CD, EL, F, G) even though ProductionZone names only "B,C/D,E
        /// lower". Their split ratios 37.1, 24.8 and 38.1 add to 100, with F and G at 0.0.
        /// </summary>
        public DailyHL12WellProductionCalculation GetExample()
        {
            // Pressure, temperature, choke, flowing hours and all production figures are zero,
            // while coefficients, split ratios and CGR values stay filled, so the sample shows a
            // day with no recorded flow.
            DailyHL12WellProductionCalculation calcResult = new DailyHL12WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 0,
                THT = 0,
                ChokePercentage = 0,
                CoefficientGasA = 0.1141M,
                CoefficientGasB = 9.6866M,
                CoefficientCondA = 175.41M,
                CoefficientCondB = -1928.2M,
                CoefficientWaterA = 17.017M,
                CoefficientWaterB = 122.08M,
                Qg = 0.0M,
                FlowingHours = 0,
                WellProductionGas = 0.0M,
                WellProductionCondensate = 0,
                WellProductionWater = 0,
                B_SplitRatio = 37.1M,
                B_Gas = 0.0M,
                B_CGR = 16.9M,
                B_Condensate = 0,
                B_Water = 0,
                CD_SplitRatio= 24.8M,
                CD_Gas = 0.0M,
                CD_CGR = 30.3M,
                CD_Condensate = 0,
                CD_Water= 0,
                EL_SplitRatio = 38.1M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0,
                EL_Water= 0,
                F_SplitRatio = 0.0M,
                F_Gas = 0.0M,
                F_CGR = 35.0M,
                F_Condensate= 0,
                F_Water = 0,
                G_SplitRatio = 0.0M,
                G_Gas = 0.0M,
                G_CGR = 38.0M,
                G_Condensate = 0,
                G_Water = 0,
                Date = DateTimeOffset.UtcNow
            };

            return calcResult;
        }
    }
}
