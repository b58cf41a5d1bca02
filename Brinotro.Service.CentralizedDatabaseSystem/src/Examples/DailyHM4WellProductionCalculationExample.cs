/*
 * Builds a fixed sample DailyHM4WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show this calculation
 * type. Each call returns a new object.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHM4WellProductionCalculationExample : IExampleProvider<DailyHM4WellProductionCalculation>
{
    /// <summary>
    /// The single zone "P1a" matches the one P1a group, whose SplitRatio and CGR are left null.
    /// CoefficientWaterB is negative (-11.722), and Qg and WellProductionGas both hold 20.5. Date
    /// is taken from DateTimeOffset.UtcNow whenever the example is built.
    /// </summary>
    public DailyHM4WellProductionCalculation GetExample() => new DailyHM4WellProductionCalculation
    {
        ProductionZone = "P1a",
        FTHP = 418.69m,
        THT = 139.1m,
        ChokePercentage = 54.84m,
        CoefficientGasA = 0.2103m,
        CoefficientGasB = 8.9758m,
        CoefficientCondA = 7.4435m,
        CoefficientCondB = 15.844m,
        CoefficientWaterA =1.5368m,
        CoefficientWaterB = -11.722m,
        Qg = 20.5m,
        FlowingHours = 24.00m,
        WellProductionGas = 20.5m,
        WellProductionCondensate = 168.5m,
        WellProductionWater = 19.8m,

        P1a_SplitRatio = null,
        P1a_Gas = 20.2m,
        P1a_CGR = null,
        P1a_Condensate = 274m,
        P1a_Water = 42m,

        Date = DateTimeOffset.UtcNow
    };
}
