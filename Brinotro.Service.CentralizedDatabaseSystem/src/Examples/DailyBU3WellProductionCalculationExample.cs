/*
 * Supplies NSwag with a sample DailyBU3WellProductionCalculation for the generated OpenAPI
 * document. It is built from fixed literals plus the current UTC time as Date, and GetExample
 * returns a new object on each call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyBU3WellProductionCalculationExample : IExampleProvider<DailyBU3WellProductionCalculation>
{
    public DailyBU3WellProductionCalculation GetExample()
    {
        // CoefficientWaterB is tiny but nonzero, and decimal stores it exactly. WellProductionGas
        // repeats Qg (53.4), matching the BU3 figures 53.4 and 121 in the estimated well gas and
        // condensate examples.
        var dailyBU3WellProductionCalculation = new DailyBU3WellProductionCalculation()
        {
            ProductionZone = "Z1",
            FTHP = 699.24M,
            THT = 107.6M,
            ChokePercentage = 90.00M,
            CoefficientGasA = 0.2718M,
            CoefficientGasB = 28.981M,
            CoefficientCondA = 0.0553M,
            CoefficientCondB = 117.83M,
            CoefficientWaterA = 0.3456M,
            CoefficientWaterB = 0.000000000005M,
            Qg = 53.4M,
            FlowingHours = 24.00M,
            WellProductionGas = 53.4M,
            WellProductionCondensate = 121M,
            WellProductionWater = 18.5M,
            Z1_SplitRatio = null,
            Z1_Gas = 52.7M,
            Z1_CGR = null,
            Z1_Condensate = 196M,
            Z1_Water = 39M,
            Date = DateTimeOffset.UtcNow,
        };
        return dailyBU3WellProductionCalculation;
    }
}
