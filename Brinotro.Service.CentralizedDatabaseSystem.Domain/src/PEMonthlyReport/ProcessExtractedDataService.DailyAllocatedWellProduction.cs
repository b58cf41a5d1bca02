/*
 * Computes one day's allocated gas, condensate or water production for a fixed set of named wells,
 * filling an allocated record from an estimated one as part of ProcessExtractedDataService. The
 * method reads same-date rows from the field, sales, production and report services to set
 * TotalHIP, TotalFPSO and TotalSK10. It then splits production per well: condensate and water use
 * each well's share of the estimated TotalHIP, and gas scales each estimate by that well's flowing
 * hours. Last, it derives group percentages of TotalSK10 and, for condensate only, a sum of all
 * wells. The passed object is changed in place and returned.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport
{
    public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<PEMonthlyReport>, IProcessExtractedDataService<PEMonthlyReport>
    {

        /// <summary>
        /// Chooses the branch by comparing typeName with the nameof of the three daily allocated
        /// types. If typeName matches none of them, no query runs and the totals keep their
        /// incoming values. HIP_Allocated then stays 0, so every well set by the proportional step
        /// becomes 0.
        /// </summary>
        private async Task<AllocatedWellProductionBase> CalculateDailyAllocatedWellProductionAsync(EstimatedWellProductionBase result, AllocatedWellProductionBase dailyAllocatedWellProduction, string typeName)
        {
            // Both start at 0 because the default case assigns neither, and the per-well step
            // after the switch reads HIP_Allocated again.
            decimal LMT_Allocated = 0;
            decimal HIP_Allocated = 0;

            switch (typeName)
            {
                // Each query here takes the first row whose Date exactly equals result.Date. A
                // missing row or a null column falls back to 0 through ?? 0.
                case nameof(DailyAllocatedWellGasProduction):
                    LMT_Allocated = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.GasTotal)
                        .FirstOrDefaultAsync() ?? 0;

                    HIP_Allocated = await this._dailyHIPFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.GasTotal)
                        .FirstOrDefaultAsync() ?? 0;

                    decimal HIP_CoreGasSales_Allocated = await this._dailyHIPSaleService.Get()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.GasStreamC1_C4_MMscf)
                        .FirstOrDefaultAsync() ?? 0;

                    // The sales stream is scaled by 35.31467 / 1000, so a sale of 10 gives a
                    // TotalHIP of 0.3531467. TotalSK10 adds the FPSO gas total to that, for
                    // example 0.3531467 + 5 = 5.3531467.
                    dailyAllocatedWellProduction.TotalHIP = HIP_CoreGasSales_Allocated * 35.31467m / 1000m;
                    dailyAllocatedWellProduction.TotalFPSO = LMT_Allocated;
                    dailyAllocatedWellProduction.TotalSK10 = dailyAllocatedWellProduction.TotalHIP + LMT_Allocated;
                    break;

                // For condensate, TotalSK10 is the sum of the two field readings and TotalFPSO is
                // the remainder after TotalHIP, so it is never read directly. With LiquidTank 80,
                // CondensateExport 40 and EstimatedHIPCrudeToFPSO 30, TotalSK10 is 120 and
                // TotalFPSO is 90.
                case nameof(DailyAllocatedWellCondensateProduction):
                    LMT_Allocated = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.LiquidTank)
                        .FirstOrDefaultAsync() ?? 0;

                    // CondensateExport also becomes HIP_Allocated, which is the amount later
                    // spread over the wells by their share of the estimate.
                    HIP_Allocated = await this._dailyHIPFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.CondensateExport)
                        .FirstOrDefaultAsync() ?? 0;

                    decimal LMT_EstimatedHIPCrudeToFPSO = await this._dailyFPSOHelangProductionService.Get()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.EstimatedHIPCrudeToFPSO)
                        .FirstOrDefaultAsync() ?? 0;

                    dailyAllocatedWellProduction.TotalHIP = LMT_EstimatedHIPCrudeToFPSO;
                    dailyAllocatedWellProduction.TotalSK10 = HIP_Allocated + LMT_Allocated;
                    dailyAllocatedWellProduction.TotalFPSO = dailyAllocatedWellProduction.TotalSK10 - dailyAllocatedWellProduction.TotalHIP;
                    break;

                // For water, the two field readings only set the values used by the per-well step.
                // The three totals come from the DPOR record, so the totals and the well split
                // rest on different sources. A missing DPOR row sets all three totals to 0, which
                // later blocks the ratio step because TotalSK10 is not above 0.
                case nameof(DailyAllocatedWellWaterProduction):
                    LMT_Allocated = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.WaterProcess)
                        .FirstOrDefaultAsync() ?? 0;

                    HIP_Allocated = await this._dailyHIPFieldDService.Get().AsNoTracking()
                        .Where(x => x.Date == result.Date)
                        .Select(x => x.WaterProduced)
                        .FirstOrDefaultAsync() ?? 0;

                    var dailyDPOR = await this._dailyDPORService.Get()
                        .Where(x => x.Date == result.Date)
                        .FirstOrDefaultAsync();

                    dailyAllocatedWellProduction.TotalHIP = dailyDPOR?.HIP_ProducedWater ?? 0;
                    dailyAllocatedWellProduction.TotalFPSO = dailyDPOR?.LMT_ProducedWater ?? 0;
                    dailyAllocatedWellProduction.TotalSK10 = dailyAllocatedWellProduction.TotalHIP + dailyAllocatedWellProduction.TotalFPSO;
                    break;

                default:
                    break;

            }

            // Condensate, water and any unmatched type use proportional allocation: each well's
            // share of the estimated TotalHIP is applied to HIP_Allocated. For example, an HL1
            // estimate of 20 out of 100 with HIP_Allocated of 50 gives 10. A null or zero
            // estimated TotalHIP sets every well to 0 instead of dividing, and a null well
            // estimate counts as 0.
            if (typeName != nameof(DailyAllocatedWellGasProduction))
            {
                dailyAllocatedWellProduction.HL1 = (result.TotalHIP ?? 0) != 0 ? (result.HL1 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL2 = (result.TotalHIP ?? 0) != 0 ? (result.HL2 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL3 = (result.TotalHIP ?? 0) != 0 ? (result.HL3 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL4 = (result.TotalHIP ?? 0) != 0 ? (result.HL4 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL5 = (result.TotalHIP ?? 0) != 0 ? (result.HL5 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL6 = (result.TotalHIP ?? 0) != 0 ? (result.HL6 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL7 = (result.TotalHIP ?? 0) != 0 ? (result.HL7 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL8 = (result.TotalHIP ?? 0) != 0 ? (result.HL8 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL9 = (result.TotalHIP ?? 0) != 0 ? (result.HL9 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL10 = (result.TotalHIP ?? 0) != 0 ? (result.HL10 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL11 = (result.TotalHIP ?? 0) != 0 ? (result.HL11 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL12 = (result.TotalHIP ?? 0) != 0 ? (result.HL12 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HL13 = (result.TotalHIP ?? 0) != 0 ? (result.HL13 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM1 = (result.TotalHIP ?? 0) != 0 ? (result.HM1 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM2 = (result.TotalHIP ?? 0) != 0 ? (result.HM2 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM3 = (result.TotalHIP ?? 0) != 0 ? (result.HM3 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM4 = (result.TotalHIP ?? 0) != 0 ? (result.HM4 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM5 = (result.TotalHIP ?? 0) != 0 ? (result.HM5 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.HM6 = (result.TotalHIP ?? 0) != 0 ? (result.HM6 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.LA1 = (result.TotalHIP ?? 0) != 0 ? (result.LA1 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.LA2 = (result.TotalHIP ?? 0) != 0 ? (result.LA2 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.LA3 = (result.TotalHIP ?? 0) != 0 ? (result.LA3 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.LA4 = (result.TotalHIP ?? 0) != 0 ? (result.LA4 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                // The BU wells are allocated the same way here. They therefore count toward
                // TotalWellAlloc below, although both ratio sums leave them out.
                dailyAllocatedWellProduction.BU1ST1 = (result.TotalHIP ?? 0) != 0 ? (result.BU1ST1 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.BU2 = (result.TotalHIP ?? 0) != 0 ? (result.BU2 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
                dailyAllocatedWellProduction.BU3 = (result.TotalHIP ?? 0) != 0 ? (result.BU3 ?? 0) / result.TotalHIP * HIP_Allocated : 0;
            }
            else
            {
                // Flowing hours for the date are grouped by well name, and the first FlowingHours
                // value of each group is used, so several rows for one well count once. The whole
                // list is loaded before the loop.
                var wellFlowingHours = await this._unitOfWork.GetGenericRepository<WellProductionCalculation>().Get()
                    .Where(x => x.Date == result.Date)
                    .GroupBy(x => x.WellName)
                    .Select(g => new { WellName = g.Key, FlowingHours = g.Select(x => x.FlowingHours).FirstOrDefault() })
                    .ToListAsync();

                // Each well's estimate is multiplied by its flowing hours over a 24-hour day. A
                // well that flowed all 24 hours keeps its full estimate, and one with 0 hours gets
                // 0. A well property with no matching row is never assigned here and keeps the
                // value the passed object already held.
                foreach (var well in wellFlowingHours)
                {
                    // The case labels are the exact stored well names, some with suffixes such as
                    // ST1, ST2 or RD that the property names drop. The string comparison is
                    // case-sensitive, and a name matching no case is skipped with no error.
                    switch (well.WellName)
                    {
                        case "HL-1ST1":
                            dailyAllocatedWellProduction.HL1 = (result.HL1 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-2":
                            dailyAllocatedWellProduction.HL2 = (result.HL2 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-3":
                            dailyAllocatedWellProduction.HL3 = (result.HL3 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-4":
                            dailyAllocatedWellProduction.HL4 = (result.HL4 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-5":
                            dailyAllocatedWellProduction.HL5 = (result.HL5 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-6":
                            dailyAllocatedWellProduction.HL6 = (result.HL6 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-7":
                            dailyAllocatedWellProduction.HL7 = (result.HL7 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-8":
                            dailyAllocatedWellProduction.HL8 = (result.HL8 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-9":
                            dailyAllocatedWellProduction.HL9 = (result.HL9 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-10":
                            dailyAllocatedWellProduction.HL10 = (result.HL10 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-11ST1":
                            dailyAllocatedWellProduction.HL11 = (result.HL11 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-12":
                            dailyAllocatedWellProduction.HL12 = (result.HL12 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HL-13ST2":
                            dailyAllocatedWellProduction.HL13 = (result.HL13 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-1":
                            dailyAllocatedWellProduction.HM1 = (result.HM1 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-2":
                            dailyAllocatedWellProduction.HM2 = (result.HM2 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-3":
                            dailyAllocatedWellProduction.HM3 = (result.HM3 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-4":
                            dailyAllocatedWellProduction.HM4 = (result.HM4 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-5":
                            dailyAllocatedWellProduction.HM5 = (result.HM5 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "HM-6":
                            dailyAllocatedWellProduction.HM6 = (result.HM6 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "LA-1":
                            dailyAllocatedWellProduction.LA1 = (result.LA1 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "LA-2RD":
                            dailyAllocatedWellProduction.LA2 = (result.LA2 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "LA-3":
                            dailyAllocatedWellProduction.LA3 = (result.LA3 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "LA-4ST1":
                            dailyAllocatedWellProduction.LA4 = (result.LA4 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "BU-1ST1":
                            dailyAllocatedWellProduction.BU1ST1 = (result.BU1ST1 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "BU-2":
                            dailyAllocatedWellProduction.BU2 = (result.BU2 ?? 0) * (well.FlowingHours / 24);
                            break;
                        case "BU-3":
                            dailyAllocatedWellProduction.BU3 = (result.BU3 ?? 0) * (well.FlowingHours / 24);
                            break;
                    }
                }
            }

            // Ratios are computed only when TotalHIP and TotalFPSO are both set and TotalSK10 is
            // positive; a null TotalSK10 also fails the comparison. Otherwise RatioHelang and
            // RatioLayang keep whatever values the passed object carried in.
            if (dailyAllocatedWellProduction.TotalHIP != null &&
                dailyAllocatedWellProduction.TotalFPSO != null &&
                dailyAllocatedWellProduction.TotalSK10 > 0)
            {
                // Adds the thirteen HL wells and six HM wells and expresses the sum as a
                // percentage of TotalSK10. For example, a sum of 30 against a TotalSK10 of 120
                // gives 25.
                dailyAllocatedWellProduction.RatioHelang = ((
                    (dailyAllocatedWellProduction.HL1 ?? 0) +
                    (dailyAllocatedWellProduction.HL2 ?? 0) +
                    (dailyAllocatedWellProduction.HL3 ?? 0) +
                    (dailyAllocatedWellProduction.HL4 ?? 0) +
                    (dailyAllocatedWellProduction.HL5 ?? 0) +
                    (dailyAllocatedWellProduction.HL6 ?? 0) +
                    (dailyAllocatedWellProduction.HL7 ?? 0) +
                    (dailyAllocatedWellProduction.HL8 ?? 0) +
                    (dailyAllocatedWellProduction.HL9 ?? 0) +
                    (dailyAllocatedWellProduction.HL10 ?? 0) +
                    (dailyAllocatedWellProduction.HL11 ?? 0) +
                    (dailyAllocatedWellProduction.HL12 ?? 0) +
                    (dailyAllocatedWellProduction.HL13 ?? 0) +
                    (dailyAllocatedWellProduction.HM1 ?? 0) +
                    (dailyAllocatedWellProduction.HM2 ?? 0) +
                    (dailyAllocatedWellProduction.HM3 ?? 0) +
                    (dailyAllocatedWellProduction.HM4 ?? 0) +
                    (dailyAllocatedWellProduction.HM5 ?? 0) +
                    (dailyAllocatedWellProduction.HM6 ?? 0)
                    ) / dailyAllocatedWellProduction.TotalSK10) * 100;

                // Uses only the four LA wells on the same scale. For example, 12 against 120 gives
                // 10.
                dailyAllocatedWellProduction.RatioLayang = ((
                    (dailyAllocatedWellProduction.LA1 ?? 0) +
                    (dailyAllocatedWellProduction.LA2 ?? 0) +
                    (dailyAllocatedWellProduction.LA3 ?? 0) +
                    (dailyAllocatedWellProduction.LA4 ?? 0)
                    ) / dailyAllocatedWellProduction.TotalSK10) * 100;
            }

            // Runs whenever both ratios are non-null, which includes values carried in on the
            // object when the block above was skipped.
            if (dailyAllocatedWellProduction.RatioHelang != null &&
                dailyAllocatedWellProduction.RatioLayang != null)
            {
                // The ?? binds after the subtraction, so with a non-null RatioHelang this is 100
                // minus RatioHelang minus RatioLayang. With 25 and 10, RatioBeryl is 65. No BU
                // well value is read, so this is the remaining percentage, not a sum of BU wells.
                dailyAllocatedWellProduction.RatioBeryl = (100M - dailyAllocatedWellProduction.RatioHelang ?? 0) - (dailyAllocatedWellProduction.RatioLayang ?? 0);
            }

            // The test is on the runtime type of the object, not on typeName, so any condensate
            // object reaching this point gets TotalWellAlloc whatever branch ran. Only that type
            // has the property.
            if (dailyAllocatedWellProduction is DailyAllocatedWellCondensateProduction convertedWell)
            {
                // This sums every HL, HM, LA and BU well.
                convertedWell.TotalWellAlloc =
                    (dailyAllocatedWellProduction.HL1 ?? 0) +
                    (dailyAllocatedWellProduction.HL2 ?? 0) +
                    (dailyAllocatedWellProduction.HL3 ?? 0) +
                    (dailyAllocatedWellProduction.HL4 ?? 0) +
                    (dailyAllocatedWellProduction.HL5 ?? 0) +
                    (dailyAllocatedWellProduction.HL6 ?? 0) +
                    (dailyAllocatedWellProduction.HL7 ?? 0) +
                    (dailyAllocatedWellProduction.HL8 ?? 0) +
                    (dailyAllocatedWellProduction.HL9 ?? 0) +
                    (dailyAllocatedWellProduction.HL10 ?? 0) +
                    (dailyAllocatedWellProduction.HL11 ?? 0) +
                    (dailyAllocatedWellProduction.HL12 ?? 0) +
                    (dailyAllocatedWellProduction.HL13 ?? 0) +
                    (dailyAllocatedWellProduction.HM1 ?? 0) +
                    (dailyAllocatedWellProduction.HM2 ?? 0) +
                    (dailyAllocatedWellProduction.HM3 ?? 0) +
                    (dailyAllocatedWellProduction.HM4 ?? 0) +
                    (dailyAllocatedWellProduction.HM5 ?? 0) +
                    (dailyAllocatedWellProduction.HM6 ?? 0) +
                    (dailyAllocatedWellProduction.LA1 ?? 0) +
                    (dailyAllocatedWellProduction.LA2 ?? 0) +
                    (dailyAllocatedWellProduction.LA3 ?? 0) +
                    (dailyAllocatedWellProduction.LA4 ?? 0) +
                    (dailyAllocatedWellProduction.BU1ST1 ?? 0) +
                    (dailyAllocatedWellProduction.BU2 ?? 0) +
                    (dailyAllocatedWellProduction.BU3 ?? 0);
                dailyAllocatedWellProduction = convertedWell;
            }

            // Returns the same instance that was passed in. Every assignment above is already
            // visible through the caller's reference, whether or not the return value is used.
            return dailyAllocatedWellProduction;
        }

    }
}
