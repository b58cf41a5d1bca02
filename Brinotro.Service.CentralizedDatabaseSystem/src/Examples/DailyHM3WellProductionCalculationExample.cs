/*
 * Builds a fixed sample DailyHM3WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show this calculation
 * type. Each call returns a new object.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHM3WellProductionCalculationExample : IExampleProvider<DailyHM3WellProductionCalculation>
{
    /// <summary>
    /// Only the P1a group is present, in line with the zone string "P1a". Its SplitRatio and CGR
    /// are set to null, which shows that these fields are nullable. Qg and WellProductionGas both
    /// hold 16.4, and Date comes from DateTimeOffset.UtcNow at call time.
    /// </summary>
    public DailyHM3WellProductionCalculation GetExample() => new DailyHM3WellProductionCalculation
    {
        ProductionZone = "P1a",
        FTHP = 435.36m,
        THT = 134.6m,
        ChokePercentage = 58.53m,
        CoefficientGasA = 0.3839m,
        CoefficientGasB = 0.5047m,
        CoefficientCondA = 2.7188m,
        CoefficientCondB = 106.81m,
        CoefficientWaterA = 1.7326m,
        CoefficientWaterB = -24.101m,
        Qg = 16.4m,
        FlowingHours = 24.00m,
        WellProductionGas = 16.4m,
        WellProductionCondensate = 151.4m,
        WellProductionWater = 4.3m,

        P1a_SplitRatio = null,
        P1a_Gas = 17.7m,
        P1a_CGR = null,
        P1a_Condensate = 148m,
        P1a_Water = 4m,

        Date = DateTimeOffset.UtcNow
    };
}
