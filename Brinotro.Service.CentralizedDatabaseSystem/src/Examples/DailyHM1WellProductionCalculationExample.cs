/*
 * Builds a fixed sample DailyHM1WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show a filled-in body for
 * this calculation type. Each call returns a new object.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHM1WellProductionCalculationExample : IExampleProvider<DailyHM1WellProductionCalculation>
{
    /// <summary>
    /// Only the P1 and P1a groups are filled, which matches the zone string "P1,P1a". Their split
    /// ratios of 9.2 and 90.8 add up to 100. CoefficientCondB is 0.0 and both CGR fields are 0.
    /// Date comes from DateTimeOffset.UtcNow, so it changes with every call.
    /// </summary>
    public DailyHM1WellProductionCalculation GetExample() => new DailyHM1WellProductionCalculation
    {
        ProductionZone = "P1,P1a",
        FTHP = 665.9m,
        THT = 117.2m,
        ChokePercentage = 38.88m,
        CoefficientGasA = 0.0904m,
        CoefficientGasB = 2.4698m,
        CoefficientCondA = 16.3m,
        CoefficientCondB = 0.0m,
        CoefficientWaterA = 22.35m,
        CoefficientWaterB = -92.52m,
        Qg = 6.0m,
        FlowingHours = 24.00m,
        WellProductionGas = 6.0m,
        WellProductionCondensate = 98m,
        WellProductionWater = 41m,

        P1_SplitRatio = 9.2m,
        P1_Gas = 0.5m,
        P1_CGR = 0m,
        P1_Condensate = 15m,
        P1_Water = 7.9m,

        P1a_SplitRatio = 90.8m,
        P1a_Gas = 5.4m,
        P1a_CGR = 0m,
        P1a_Condensate = 144m,
        P1a_Water = 78.6m,

        Date = DateTimeOffset.UtcNow
    };
}
