/*
 * Builds a fixed sample DailyHL9WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show a filled-in body for
 * this calculation type. Each GetExample call creates a new object, and the class keeps no state.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHL9WellProductionCalculationExample : IExampleProvider<DailyHL9WellProductionCalculation>
{
    /// <summary>
    /// The split ratios 11.7, 88.3 and 0.0 add up to 100. Two coefficients are negative
    /// (CoefficientCondB -55.913 and CoefficientWaterB -73.847), so the sample shows these fields
    /// holding signed values. Date is taken from DateTimeOffset.UtcNow at call time.
    /// </summary>
    public DailyHL9WellProductionCalculation GetExample() => new DailyHL9WellProductionCalculation
    {
        ProductionZone = "B,C/D",
        FTHP = 411.54m,
        THT = 158.9m,
        ChokePercentage = 77.58m,
        CoefficientGasA = 0.053m,
        CoefficientGasB = 9.075m,
        CoefficientCondA = 12.241m,
        CoefficientCondB = -55.913m,
        CoefficientWaterA = 6.518m,
        CoefficientWaterB = -73.847m,
        Qg = 13.2m,
        FlowingHours = 24.00m,
        WellProductionGas = 13.2m,
        WellProductionCondensate = 106m,
        WellProductionWater = 12m,

        B_SplitRatio = 11.7m,
        B_Gas = 1.5m,
        B_CGR = 16.9m,
        B_Condensate = 12m,
        B_Water = 3m,

        CD_SplitRatio = 88.3m,
        CD_Gas = 11.5m,
        CD_CGR = 30.3m,
        CD_Condensate = 159m,
        CD_Water = 22m,

        EL_SplitRatio = 0.0m,
        EL_Gas = 0.0m,
        EL_CGR = 33.7m,
        EL_Condensate = 0m,
        EL_Water = 0m,

        Date = DateTimeOffset.UtcNow
    };
}
