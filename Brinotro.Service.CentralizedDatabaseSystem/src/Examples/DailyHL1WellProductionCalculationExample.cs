/*
 * Provides NSwag with a fixed DailyHL1WellProductionCalculation sample via IExampleProvider, so
 * generated API documentation shows a populated payload for this type.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHL1WellProductionCalculationExample : IExampleProvider<DailyHL1WellProductionCalculation>
    {
        /// <summary>
        /// Zone split ratios are 17.9 for B, 82.1 for CD and 0.0 for EL, adding to 100, and each
        /// call builds a new object with the current UTC Date.
        /// </summary>
        public DailyHL1WellProductionCalculation GetExample()
        {
            // ChokePercentage is null, and FlowingHours, FTHP, THT and every production output are
            // zero, yet Qg holds 9.7, so the sample carries a Qg value alongside zero well and
            // zone production.
            DailyHL1WellProductionCalculation calcResult = new DailyHL1WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 0.0M,
                THT = 0.0M,
                ChokePercentage = null,
                CoefficientGasA = 0.250M,
                CoefficientGasB = 5.87M,
                CoefficientCondA = 4.30M,
                CoefficientCondB = 112.64M,
                CoefficientWaterA = 0.12M,
                CoefficientWaterB = 70.02M,
                Qg = 9.7M,
                FlowingHours = 0.00M,
                WellProductionGas = 0.0M,
                WellProductionCondensate = 0,
                WellProductionWater = 0,
                B_SplitRatio = 17.9M,
                B_Gas = 0.0M,
                B_CGR = 16.9M,
                B_Condensate = 0,
                B_Water = 0,
                CD_SplitRatio = 82.1M,
                CD_Gas = 0.0M,
                CD_CGR = 30.3M,
                CD_Condensate = 0,
                CD_Water = 0,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0,
                EL_Water = 0,
                Date = DateTimeOffset.UtcNow
            };

            return calcResult;
        }
    }
}
