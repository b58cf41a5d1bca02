/*
 * Returns a sample LA1 well production record for NSwag's API documentation. The object is rebuilt
 * on every GetExample call, so Date differs each time.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLA1WellProductionCalculationExample : IExampleProvider<DailyLA1WellProductionCalculation>
{
    public DailyLA1WellProductionCalculation GetExample()
    {
        return new DailyLA1WellProductionCalculation()
        {
            ProductionZone = "B,C,E lower",
            FTHP = 0m,
            THT = 0m,
            ChokePercentage = 0m,
            CoefficientGasA = 0.25m,
            CoefficientGasB = -0.15m,
            CoefficientCondA = null,
            CoefficientCondB = null,
            CoefficientWaterA = null,
            CoefficientWaterB = null,
            Qg = 1.7m,
            FlowingHours = 0m,
            WellProductionGas = 0.0m,
            WellProductionCondensate = 0m,
            WellProductionWater = 0m,
            B_SplitRatio = null,
            B_Gas = null,
            B_CGR = null,
            B_Condensate = null,
            B_Water = null,
            C_SplitRatio = null,
            C_Gas = null,
            C_CGR = null,
            C_Condensate = null,
            C_Water = null,
            EL_SplitRatio = null,
            EL_Gas = null,
            EL_CGR = null,
            EL_Condensate = null,
            EL_Water = null,
            I_SplitRatio = 100.0m,
            I_Gas = 0.0m,
            I_CGR = null,
            I_Condensate = 0m,
            I_Water = 0m,
            Date = DateTimeOffset.UtcNow
        };
    }
}
