/*
 * Provides the NSwag example body for a daily water allocation. GetExample returns a new object
 * whose Date is the current UTC time.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyAllocatedWellWaterProductionExample : IExampleProvider<DailyAllocatedWellWaterProduction>
    {
        public DailyAllocatedWellWaterProduction GetExample()
        {
            // TotalHIP 1031 plus TotalFPSO 868 gives TotalSK10 1899.0, and the per-well values sum
            // to 1898.9. Because Date uses DateTimeOffset.UtcNow, the rendered sample differs each
            // time the documentation is generated, while every other field stays fixed.
            return new DailyAllocatedWellWaterProduction
            {
                HL1 = 0.0m,
                HL2 = 160.4m,
                HL3 = 121.5m,
                HL4 = 82.5m,
                HL5 = 29.6m,
                HL6 = 71.6m,
                HL7 = 197.5m,
                HL8 = 33.8m,
                HL9 = 25.4m,
                HL10 = 12.3m,
                HL11 = 77.8m,
                HL12 = 0.0m,
                HM1 = 86.5m,
                HM2 = 42.3m,
                HM3 = 4.3m,
                HM4 = 41.5m,
                HM5 = 32.6m,
                LA1 = 0.0m,
                LA2 = 758.9m,
                LA3 = 14.7m,
                BU1ST1 = 34.3m,
                BU2 = 32.6m,
                BU3 = 38.8m,
                TotalHIP = 1031m,
                TotalFPSO = 868m,
                TotalSK10 = 1899.0m,
                RatioHelang = 54.00m,
                RatioLayang = 41.00m,
                RatioBeryl = 6.00m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
