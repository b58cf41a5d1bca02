/*
 * Supplies NSwag with a sample DailyEstimatedWellCondensateProduction for the OpenAPI document,
 * holding one decimal per well plus two totals. GetExample returns a new object on each call,
 * stamped with the current UTC time.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyEstimatedWellCondensateProductionExample : IExampleProvider<DailyEstimatedWellCondensateProduction>
{
    public DailyEstimatedWellCondensateProduction GetExample()
    {
        // TotalHIP and TotalFPSO are set as literals and are not summed from the per-well values.
        // BU2 and BU3 (136 and 121) match WellProductionCondensate in the BU2 and BU3 calculation
        // examples.
        var dailyEstimatedWellCondensateProduction = new DailyEstimatedWellCondensateProduction()
        {
            HL1 = 0M,
            HL2 = 113M,
            HL3 = 100M,
            HL4 = 85M,
            HL5 = 79M,
            HL6 = 101M,
            HL7 = 119M,
            HL8 = 120M,
            HL9 = 106M,
            HL10 = 446M,
            HL11 = 2166M,
            HL12 = 0M,
            HM1 = 98M,
            HM2 = 115M,
            HM3 = 151M,
            HM4 = 168M,
            HM5 = 209M,
            LA1 = 0M,
            LA2 = 1005M,
            LA3 = 598M,
            BU1ST1 = 664M,
            BU2 = 136M,
            BU3 = 121M,
            TotalHIP = 2333.1M,
            TotalFPSO = 4366.1M,
            Date = DateTimeOffset.UtcNow,
        };
        return dailyEstimatedWellCondensateProduction;
    }
}
