/*
 * Builds a sample LA2 well production record that NSwag attaches to the API schema, with values
 * spread over four zone groups. A new instance comes back from each GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLA2WellProductionCalculationExample : IExampleProvider<DailyLA2WellProductionCalculation>
{
    public DailyLA2WellProductionCalculation GetExample()
    {
        // Zones F, G and H are filled while Eu stays null. Their split ratios add to 100 (83.8 +
        // 16.0 + 0.20 = 100.0), they share one CGR of 187.5, and their condensate and water
        // figures are whole numbers.
        return new DailyLA2WellProductionCalculation()
        {
            ProductionZone = "F,G,H",
            FTHP = 1343.95m,
            THT = 195.8m,
            ChokePercentage = 40.00m,
            CoefficientGasA = 0.7732m,
            CoefficientGasB = -6.6945m,
            CoefficientCondA = null,
            CoefficientCondB = null,
            CoefficientWaterA = null,
            CoefficientWaterB = null,
            Qg = 20.6m,
            FlowingHours = 24.00m,
            WellProductionGas  = 20.6m,
            WellProductionCondensate = 1005,
            WellProductionWater = 768,
            Eu_SplitRatio = null,
            Eu_Gas = null,
            Eu_CGR = null,
            Eu_Condensate = null,
            Eu_Water = null,
            F_SplitRatio = 83.8m,
            F_Gas = 18.6m,
            F_CGR = 187.5m,
            F_Condensate = 822,
            F_Water = 636,
            G_SplitRatio = 16.0m,
            G_Gas = 3.6m,
            G_CGR = 187.5m,
            G_Condensate = 157,
            G_Water = 121,
            H_SplitRatio = 0.20m,
            H_Gas = 0.0m,
            H_CGR = 187.5m,
            H_Condensate = 2,
            H_Water = 2,
            Date = DateTimeOffset.UtcNow
        };
    }
}
