/*
 * Provides the NSwag example body for a daily gas allocation. GetExample builds a fresh object
 * each call and stamps Date with the current UTC time.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyAllocatedWellGasProductionExample : IExampleProvider<DailyAllocatedWellGasProduction>
    {
        public DailyAllocatedWellGasProduction GetExample()
        {
            // The figures agree with each other: TotalHIP 334.1 plus TotalFPSO 104.0 equals
            // TotalSK10 438.1, the per-well values sum to 438.0, and 51, 10 and 39 add to 100. The
            // zero entries show that a well can report no volume.
            return new DailyAllocatedWellGasProduction
            {
                HL1 = 0.0m,
                HL2 = 8.8m,
                HL3 = 13.6m,
                HL4 = 9.5m,
                HL5 = 12.3m,
                HL6 = 12.6m,
                HL7 = 14.8m,
                HL8 = 18.9m,
                HL9 = 13.0m,
                HL10 = 22.3m,
                HL11 = 18.7m,
                HL12 = 0.0m,
                HM1 = 5.9m,
                HM2 = 7.7m,
                HM3 = 17.7m,
                HM4 = 20.2m,
                HM5 = 27.8m,
                LA1 = 0.0m,
                LA2 = 22.2m,
                LA3 = 22.9m,
                BU1ST1 = 53.9m,
                BU2 = 62.5m,
                BU3 = 52.7m,
                TotalHIP = 334.1m,
                TotalFPSO = 104.0m,
                TotalSK10 = 438.1m,
                RatioHelang = 51.00m,
                RatioLayang = 10.00m,
                RatioBeryl = 39.00m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
