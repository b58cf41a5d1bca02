/*
 * Supplies NSwag with a fixed DailyHL2WellProductionCalculation sample through IExampleProvider so
 * generated API documentation has a populated payload for this type.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHL2WellProductionCalculationExample : IExampleProvider<DailyHL2WellProductionCalculation>
    {
        /// <summary>
        /// Split ratios 14.2 for B and 85.8 for CD sum to 100 with EL at 0.0. The condensate and
        /// water coefficient B terms are zero, and Date comes from DateTimeOffset.UtcNow on each
        /// call.
        /// </summary>
        public DailyHL2WellProductionCalculation GetExample()
        {
            // A flowing 24-hour day: Qg and WellProductionGas both hold 8.9, and the zone gas
            // figures are 1.2 for B and 7.5 for CD, with EL at zero.
            DailyHL2WellProductionCalculation calcResult = new DailyHL2WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 393.8M,
                THT = 147.7M,
                ChokePercentage = 14.93M,
                CoefficientGasA = 0.04M,
                CoefficientGasB = 8.37M,
                CoefficientCondA = 12.66M,
                CoefficientCondB = 0.00M,
                CoefficientWaterA = 8.59M,
                CoefficientWaterB = 0.00M,
                Qg = 8.9M,
                FlowingHours = 24.00M,
                WellProductionGas = 8.9M,
                WellProductionCondensate = 113,
                WellProductionWater = 76,
                B_SplitRatio = 14.2M,
                B_Gas = 1.2M,
                B_CGR = 16.9M,
                B_Condensate = 15M,
                B_Water = 23M,
                CD_SplitRatio = 85.8M,
                CD_Gas = 7.5M,
                CD_CGR = 30.3M,
                CD_Condensate = 167M,
                CD_Water= 138M,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0,
                EL_Water= 0,
                Date = DateTimeOffset.UtcNow
            };

            return calcResult;
        }
    }
}
