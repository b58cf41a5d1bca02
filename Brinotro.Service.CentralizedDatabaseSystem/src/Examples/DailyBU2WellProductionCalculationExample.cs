/*
 * Supplies NSwag with a sample DailyBU2WellProductionCalculation, which it can show as the example
 * payload in the generated OpenAPI document. Every figure is a fixed literal except Date, which is
 * the UTC time of the call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyBU2WellProductionCalculationExample : IExampleProvider<DailyBU2WellProductionCalculation>
{
    public DailyBU2WellProductionCalculation GetExample()
    {
        // Z1_SplitRatio and Z1_CGR are set to null, so those properties must be nullable.
        // WellProductionGas repeats Qg (63.3), and the BU2 entries of the estimated well gas and
        // condensate examples reuse 63.3 and 136.
        var dailyBU2WellProductionCalculation = new DailyBU2WellProductionCalculation()
        {
            ProductionZone = "Z1",
            FTHP = 743.28M,
            THT = 111.7M,
            ChokePercentage = 94.38M,
            CoefficientGasA = 0.4514M,
            CoefficientGasB = 20.7066M,
            CoefficientCondA = 2.5289M,
            CoefficientCondB = -23.766M,
            CoefficientWaterA = 0.2123M,
            CoefficientWaterB = 2.0791M,
            Qg = 63.3M,
            FlowingHours = 24.00M,
            WellProductionGas = 63.3M,
            WellProductionCondensate = 136M,
            WellProductionWater = 15.5M,
            Z1_SplitRatio = null,
            Z1_Gas = 62.5M,
            Z1_CGR = null,
            Z1_Condensate = 221M,
            Z1_Water = 33M,
            Date = DateTimeOffset.UtcNow,
        };
        return dailyBU2WellProductionCalculation;
    }
}
