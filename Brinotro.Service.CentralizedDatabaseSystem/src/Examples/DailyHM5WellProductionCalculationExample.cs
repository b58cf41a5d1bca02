/*
 * Supplies NSwag with a fixed sample of a daily HM5 well production record for the generated API
 * documentation, and GetExample builds a new object on every call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHM5WellProductionCalculationExample : IExampleProvider<DailyHM5WellProductionCalculation>
{
    public DailyHM5WellProductionCalculation GetExample()
    {
        // The only zone fields set are the P1a ones, which matches ProductionZone "P1a". Qg and
        // WellProductionGas both hold 28.2 over 24 flowing hours, and the P1a split ratio and CGR
        // are left null.
        return new DailyHM5WellProductionCalculation()
        {
            ProductionZone = "P1a",
            FTHP = 444.78m,
            THT = 136.7m,
            ChokePercentage = 49.99m,
            CoefficientGasA = 0.1662m,
            CoefficientGasB = 19.912m,
            CoefficientCondA = 5.7607m,
            CoefficientCondB = 46.079m,
            CoefficientWaterA = 3.6835m,
            CoefficientWaterB = -88.428m,
            Qg = 28.2m,
            FlowingHours = 24.00m,
            WellProductionGas = 28.2m,
            WellProductionCondensate = 208.6m,
            WellProductionWater = 15.5m,
            P1a_SplitRatio = null,
            P1a_Gas = 27.8m,
            P1a_CGR = null,
            P1a_Condensate = 339,
            P1a_Water = 32.6m,
            Date = DateTimeOffset.UtcNow
        };
    }
}
