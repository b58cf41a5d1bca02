/*
 * Builds a fixed sample DailyHM2WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show a filled-in body for
 * this calculation type. Each call returns a new object.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHM2WellProductionCalculationExample : IExampleProvider<DailyHM2WellProductionCalculation>
{
    /// <summary>
    /// Qg and WellProductionGas both hold 7.8, and FlowingHours is a full 24.00. The P1 and P1a
    /// groups match the zone string "P1,P1a", and both of their CGR fields are 0. Date is read from
    /// DateTimeOffset.UtcNow each time the example is produced.
    /// </summary>
    public DailyHM2WellProductionCalculation GetExample() => new DailyHM2WellProductionCalculation
    {
        ProductionZone = "P1,P1a",
        FTHP = 702.92m,
        THT = 121.7m,
        ChokePercentage = 20.36m,
        CoefficientGasA = 0.1425m,
        CoefficientGasB = 4.8761m,
        CoefficientCondA = 15.127m,
        CoefficientCondB = -2.5447m,
        CoefficientWaterA = 11.994m,
        CoefficientWaterB = -73.144m,
        Qg = 7.8m,
        FlowingHours = 24.00m,
        WellProductionGas = 7.8m,
        WellProductionCondensate = 115.1m,
        WellProductionWater = 20.1m,

        P1_SplitRatio = 11.9m,
        P1_Gas = 0.9m,
        P1_CGR = 0m,
        P1_Condensate = 22m,
        P1_Water = 5.0m,

        P1a_SplitRatio = 88.2m,
        P1a_Gas = 6.8m,
        P1a_CGR = 0m,
        P1a_Condensate = 165m,
        P1a_Water = 37.3m,

        Date = DateTimeOffset.UtcNow
    };
}
