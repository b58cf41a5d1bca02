/*
 * Supplies NSwag with a fixed sample of a daily condensate allocation, so the generated OpenAPI
 * documentation shows a filled-in body for that type. GetExample builds a new object on each call,
 * and only Date changes between calls.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyAllocatedWellCondensateProductionExample : IExampleProvider<DailyAllocatedWellCondensateProduction>
    {
        public DailyAllocatedWellCondensateProduction GetExample()
        {
            // The sample agrees with itself: TotalHIP 3788 plus TotalFPSO 4264 gives TotalSK10
            // 8052.0, the per-well values add to 8051.9, which rounds to TotalWellAlloc, and the
            // three ratios add to 100.
            return new DailyAllocatedWellCondensateProduction
            {
                HL1 = 0.0m,
                HL2 = 182.8m,
                HL3 = 161.9m,
                HL4 = 137.3m,
                HL5 = 127.6m,
                HL6 = 164.7m,
                HL7 = 192.9m,
                HL8 = 195.5m,
                HL9 = 171.3m,
                HL10 = 436.0m,
                HL11 = 2115.4m,
                HL12 = 0.0m,
                HM1 = 158.6m,
                HM2 = 186.9m,
                HM3 = 147.9m,
                HM4 = 273.6m,
                HM5 = 338.7m,
                LA1 = 0.0m,
                LA2 = 981.1m,
                LA3 = 583.7m,
                BU1ST1 = 1078.6m,
                BU2 = 221.3m,
                BU3 = 196.1m,
                TotalHIP = 3788m,
                TotalFPSO = 4264m,
                TotalSK10 = 8052.0m,
                TotalCondyDivert = 3787.86m,
                TotalWellAlloc = 8052.0m,
                RatioHelang = 62.00m,
                RatioLayang = 19.00m,
                RatioBeryl = 19.00m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
