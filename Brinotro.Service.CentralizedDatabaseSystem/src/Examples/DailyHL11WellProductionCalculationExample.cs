/*
 * Provides NSwag with a fixed DailyHL11WellProductionCalculation sample via IExampleProvider,
 * giving generated API documentation a populated payload for this type.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHL11WellProductionCalculationExample : IExampleProvider<DailyHL11WellProductionCalculation>
    {
        public DailyHL11WellProductionCalculation GetExample()
        {
            // The two zones in "F,G" each get their own set of fields: F_SplitRatio 1.9 plus
            // G_SplitRatio 98.1 gives 100, and both CGR fields stay null.
            DailyHL11WellProductionCalculation calcResult = new DailyHL11WellProductionCalculation()
            {
                ProductionZone = "F,G",
                FTHP = 2406.72M,
                THT = 158.21M,
                ChokePercentage = 34.70M,
                CoefficientGasA = 0.8958M,
                CoefficientGasB = -13.700M,
                CoefficientCondA = 138.130M,
                CoefficientCondB = 151.780M,
                CoefficientWaterA = 2.5412M,
                CoefficientWaterB = -14.906M,
                Qg = 17.4M,
                FlowingHours = 24.00M,
                WellProductionGas = 17.4M,
                WellProductionCondensate = 2166M,
                WellProductionWater = 79M,
                F_SplitRatio = 1.9M,
                F_Gas = 0.4M,
                F_CGR = null,
                F_Condensate = 40M,
                F_Water = 1M,
                G_SplitRatio = 98.1M,
                G_Gas = 18.4M,
                G_CGR = null,
                G_Condensate = 2075M,
                G_Water = 76M,
                Date = DateTimeOffset.UtcNow,
            };

            // The object is created fresh per call, so Date reflects the moment GetExample runs
            // rather than a fixed value.
            return calcResult;
        }
    }
}
