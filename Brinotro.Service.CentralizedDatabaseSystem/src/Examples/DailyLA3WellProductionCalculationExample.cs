/*
 * Supplies a sample LA3 well production record to NSwag for the generated API documentation,
 * created anew on every GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLA3WellProductionCalculationExample : IExampleProvider<DailyLA3WellProductionCalculation>
{
    public DailyLA3WellProductionCalculation GetExample()
    {
        // ProductionZone names the single zone P1a, so only P1a fields appear. The condensate and
        // water coefficients are null, and Qg equals WellProductionGas at 21.3 for 24 flowing
        // hours.
        return new DailyLA3WellProductionCalculation()
        {
            ProductionZone = "P1a",
            FTHP = 523.50m,
            THT = 143.8m,
            ChokePercentage = 79.00m,
            CoefficientGasA = 0.3126m,
            CoefficientGasB = 5.2632m,
            CoefficientCondA = null,
            CoefficientCondB = null,
            CoefficientWaterA = null,
            CoefficientWaterB = null,
            Qg = 21.3m,
            FlowingHours = 24.00m,
            WellProductionGas  = 21.3m,
            WellProductionCondensate = 597.7m,
            WellProductionWater = 14.9m,
            P1a_SplitRatio = null,
            P1a_Gas = 22.9m,
            P1a_CGR = null,
            P1a_Condensate = 584,
            P1a_Water = 15,
            Date = DateTimeOffset.UtcNow
        };
    }
}
