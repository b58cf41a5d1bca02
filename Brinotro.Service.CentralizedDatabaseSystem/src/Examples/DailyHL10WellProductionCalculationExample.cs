/*
 * Supplies NSwag with a fixed DailyHL10WellProductionCalculation sample through IExampleProvider,
 * so generated API documentation shows a filled-in payload for that type.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHL10WellProductionCalculationExample : IExampleProvider<DailyHL10WellProductionCalculation>
    {
        /// <summary>
        /// Builds a new instance on each call, and Date is taken from DateTimeOffset.UtcNow, so the
        /// sample's date moves with each generation of the documentation.
        /// </summary>
        public DailyHL10WellProductionCalculation GetExample()
        {
            // Only the single zone "P2c" is filled in, with P2c_SplitRatio and P2c_CGR left null
            // so the example shows those fields empty.
            DailyHL10WellProductionCalculation calcResult = new DailyHL10WellProductionCalculation()
            {
                ProductionZone = "P2c",
                FTHP = 923.47M,
                THT = 126.8M,
                ChokePercentage = 55.51M,
                CoefficientGasA = 0.1765M,
                CoefficientGasB = 10.903M,
                CoefficientCondA = 24.150M,
                CoefficientCondB = -53.487M,
                CoefficientWaterA = 0.7039M,
                CoefficientWaterB = -2.1198M,
                Qg = 20.7M,
                FlowingHours = 24.00M,
                WellProductionGas = 20.7M,
                WellProductionCondensate = 446M,
                WellProductionWater = 12M,
                P2c_SplitRatio = null,
                P2c_Gas = 22.3M,
                P2c_CGR = null,
                P2c_Condensate = 436M,
                P2c_Water = 12M,
                Date = DateTimeOffset.UtcNow
            };

            return calcResult;
        }
    }
}
