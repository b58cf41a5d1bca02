/*
 * Supplies NSwag with a sample DailyEstimatedWellWaterProduction, built fresh on each GetExample
 * call, holding per-well figures, two totals and the current UTC time as Date.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyEstimatedWellWaterProductionExample : IExampleProvider<DailyEstimatedWellWaterProduction>
    {
        public DailyEstimatedWellWaterProduction GetExample()
        {
            // TotalHIP and TotalFPSO are literals and are not derived from the per-well entries.
            // The HL values alone sum to 434, and nothing here keeps the totals consistent with
            // the rows.
            return new DailyEstimatedWellWaterProduction
            {
                HL1 = 0.0m,
                HL2 = 76,
                HL3 = 58,
                HL4 = 39,
                HL5 = 14,
                HL6 = 34,
                HL7 = 94,
                HL8 = 16,
                HL9 = 12,
                HL10 = 12,
                HL11 = 79,
                HL12 = 0.0m,
                HM1 = 41,
                HM2 = 20,
                HM3 = 4,
                HM4 = 20,
                HM5 = 16,
                LA1 = 0.0m,
                LA2 = 768,
                LA3 = 15,
                BU1ST1 = 16,
                BU2 = 16,
                BU3 = 18,
                TotalHIP = 491.3m,
                TotalFPSO = 878.6m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
