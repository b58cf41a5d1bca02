/*
 * Builds a fixed sample DailyHL8WellProductionCalculation through the NSwag.Examples
 * IExampleProvider interface, so the generated OpenAPI documentation can show a filled-in body for
 * this calculation type. Each GetExample call creates a new object, and the class keeps no state.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyHL8WellProductionCalculationExample : IExampleProvider<DailyHL8WellProductionCalculation>
{
    /// <summary>
    /// The split ratios of the B, CD and EL groups are 64.0, 36.0 and 0.0, which add up to 100. Qg
    /// and WellProductionGas both hold 19.2. Date is read from DateTimeOffset.UtcNow, so the sample
    /// timestamp differs on every call.
    /// </summary>
    public DailyHL8WellProductionCalculation GetExample() => new DailyHL8WellProductionCalculation
    {
        ProductionZone = "B,C/D",
        FTHP = 419.41m,
        THT = 141.1m,
        ChokePercentage = 47.27m,
        CoefficientGasA = 0.2193m,
        CoefficientGasB = 8.786m,
        CoefficientCondA = 5.723m,
        CoefficientCondB = 10.799m,
        CoefficientWaterA = 0.572m,
        CoefficientWaterB = 5.161m,
        Qg = 19.2m,
        FlowingHours = 24.00m,
        WellProductionGas = 19.2m,
        WellProductionCondensate = 120m,
        WellProductionWater = 16m,

        B_SplitRatio = 64.0m,
        B_Gas = 12.1m,
        B_CGR = 16.9m,
        B_Condensate = 97m,
        B_Water = 22m,

        CD_SplitRatio = 36.0m,
        CD_Gas = 6.8m,
        CD_CGR = 30.3m,
        CD_Condensate = 98m,
        CD_Water = 12m,

        EL_SplitRatio = 0.0m,
        EL_Gas = 0.0m,
        EL_CGR = 44.0m,
        EL_Condensate = 0m,
        EL_Water = 0m,

        Date = DateTimeOffset.UtcNow
    };
}
