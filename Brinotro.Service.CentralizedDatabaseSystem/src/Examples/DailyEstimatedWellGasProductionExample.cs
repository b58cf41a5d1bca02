/*
 * Supplies NSwag with a sample DailyEstimatedWellGasProduction for the OpenAPI document, with one
 * gas figure per well and two totals.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyEstimatedWellGasProductionExample : IExampleProvider<DailyEstimatedWellGasProduction>
{
    public DailyEstimatedWellGasProduction GetExample()
    {
        // Wells such as HL1, HL12 and LA1 are given 0.0 rather than left out. The totals are
        // literals, and BU2 and BU3 (63.3 and 53.4) repeat Qg from the BU2 and BU3 calculation
        // examples.
        var dailyEstimatedWellGasProduction = new DailyEstimatedWellGasProduction()
        {
            HL1 = 0.0M,
            HL2 = 8.9M,
            HL3 = 13.8M,
            HL4 = 9.6M,
            HL5 = 12.4M,
            HL6 = 12.7M,
            HL7 = 15.0M,
            HL8 = 19.2M,
            HL9 = 13.2M,
            HL10 = 20.7M,
            HL11 = 17.4M,
            HL12 = 0.0M,
            HM1 = 6.9M,
            HM2 = 7.8M,
            HM3 = 16.4M,
            HM4 = 20.5M,
            HM5 = 28.2M,
            LA1 = 0.0M,
            LA2 = 20.6M,
            LA3 = 21.3M,
            BU1ST1 = 54.6M,
            BU2 = 63.3M,
            BU3 = 53.4M,
            TotalHIP = 338.7M,
            TotalFPSO = 96.4M,
            Date = DateTimeOffset.UtcNow,
        };
        return dailyEstimatedWellGasProduction;
    }
}
