/*
 * Supplies a sample MonthlyWellTest through NSwag's IExampleProvider, which lets generated OpenAPI
 * documentation show a populated well-test body. GetExample builds a new object on each call
 * instead of reusing a shared one.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class MonthlyWellTestExample : IExampleProvider<MonthlyWellTest>
    {
        public MonthlyWellTest GetExample()
        {
            // Date is fixed, while TestStartDate is read from the clock on each call, so the
            // rendered sample changes between calls. Of the production zone flags, only B, CD and
            // EL are set true.
            return new MonthlyWellTest
            {
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                WellName = "HL-2",
                TestStartDate = DateTimeOffset.UtcNow,
                ProductionZone_B = true,
                ProductionZone_CD = true,
                ProductionZone_EL = true,
                ProductionZone_P1 = false,
                ProductionZone_P1a = false,
                ProductionZone_P1aU1 = false,
                ProductionZone_F = false,
                ProductionZone_G = false,
                ProductionZone_P2c = false,
                ProductionZone_Z1 = false,
                ProductionZone_Z2 = false,
                ProductionZone_Z3 = false,
                ProductionZone_Z4 = false,
                TestDuration = 3.0m,
                ChokeSizeStrokePercentage = 15.0m,
                ChokeSizeTrim = 40m,
                ChokeSizeChoke = 29m,
                WellHeadPres = 423.62m,
                WellHeadTemp = 144.19m,
                DownChokePres = 382.18m,
                DownChokeTemp = 116.12m,
                TestSeparatorPres = 376.93m,
                TestSeparatorTemp = 161.60m,
                OrificeSize = 4.84m,
                FlowRateGas = 8.59m,
                FlowRateCondensate = 115.49m,
                FlowRateWater = 53.10m,
                FlowRateCGR = 13.45m,
                FlowRateWGR = 6.18m,
                FlowRateWC = 31.50m,
            };
        }
    }
}
