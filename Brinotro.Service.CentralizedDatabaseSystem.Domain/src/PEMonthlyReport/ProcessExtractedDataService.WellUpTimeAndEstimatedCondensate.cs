/*
 * Reads per-well daily figures for a single date and turns them into report values for the PE
 * monthly report service. Two helpers look up a wellhead's daily record by exact date and name,
 * take its UpTime reading and split it by whether the wellhead status is FPSO. The condensate step
 * queries well production calculations for the date and copies each known well's condensate into
 * its matching property on the passed-in EstimatedWellProductionBase. It then derives the HIP,
 * FPSO and SK10 totals from that populated object, so the per-well copy must finish before the
 * totals are computed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport
{
    public partial class ProcessExtractedDataService: ProcessExtractedDataServicePEReportBase<PEMonthlyReport>, IProcessExtractedDataService<PEMonthlyReport>
    {

        /// <summary>
        /// Returns either the FPSO share or the remaining share of one HIP wellhead's UpTime on a
        /// date. The record must match the date exactly. With no record, or no UpTime result, both
        /// shares are 0. Example: UpTime 18 with status FPSO gives 18 when isFPSOUpTimeOnly is true
        /// and 0 otherwise, while any other status gives 0 and 18.
        /// </summary>
        private async Task<decimal> GetTotalHIPUpTimeAsync(DateTimeOffset date, string wellName, bool isFPSOUpTimeOnly)
        {
            var dailyHIPWellHeadParameter = await _dailyHIPWellHeadService.Get().Where(x => x.Date == date).Where(x => x.HIPWellHeadName == wellName).FirstOrDefaultAsync();
            var upTime = dailyHIPWellHeadParameter?.UniformanceResults.Where(x => x.PropertyName == "UpTime").Select(x => x.UniformanceValue).FirstOrDefault() ?? 0;
            // Status is trimmed and lowercased before the comparison, so values such as " FPSO "
            // or "Fpso" also count as FPSO.
            var upTimePE = dailyHIPWellHeadParameter?.Status?.Trim()?.ToLower() == "fpso" ? upTime : 0;
            // Subtracting keeps the two modes complementary: for any record, the results of the
            // two calls add up to its full UpTime.
            return isFPSOUpTimeOnly ? upTimePE : upTime - upTimePE;
        }

        /// <summary>
        /// Same split as the HIP version, but over LWP wellhead records matched on LWPWellHeadName.
        /// </summary>
        private async Task<decimal> GetTotalLWPUpTimeAsync(DateTimeOffset date, string wellName, bool isFPSOUpTimeOnly)
        {
            var dailyLWPWellHeadParameter = await _dailyLWPWellHeadService.Get().Where(x => x.Date == date).Where(x => x.LWPWellHeadName == wellName).FirstOrDefaultAsync();
            var upTime = dailyLWPWellHeadParameter?.UniformanceResults.Where(x => x.PropertyName == "UpTime").Select(x => x.UniformanceValue).FirstOrDefault() ?? 0;
            var upTimePE = dailyLWPWellHeadParameter?.Status?.Trim()?.ToLower() == "fpso" ? upTime : 0;
            return isFPSOUpTimeOnly ? upTimePE : upTime - upTimePE;
        }

        /// <summary>
        /// Fills the passed-in object in place and returns nothing. A well that is absent for the
        /// date, or whose name is not in the switch, leaves its property at whatever value it
        /// already had.
        /// </summary>
        private async Task PopulateDailyEstimatedWellCondensateProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
        {
            // Grouping by WellName keeps one row per well. If several rows share a name on this
            // date, the first one's condensate is taken, and because no ordering is applied, which
            // row that is isn't fixed.
            var activeWellCondensateData = await this._wellProductionCalculationService.Get().Where(x => x.Date == date).GroupBy(x => x.WellName).Select(g => new { WellName = g.Key, WellProductionCondensate = g.Select(x => x.WellProductionCondensate).FirstOrDefault() }).ToListAsync();
            foreach (var well in activeWellCondensateData)
            {
                // Names must match exactly, including suffixes such as ST1, ST2 or RD. Most of
                // these suffixes are dropped in the property name, but BU-1ST1 maps to BU1ST1.
                switch (well.WellName)
                {
                    case "HL-1ST1":
                        estimatedWellProductionBase.HL1 = well.WellProductionCondensate;
                        break;
                    case "HL-2":
                        estimatedWellProductionBase.HL2 = well.WellProductionCondensate;
                        break;
                    case "HL-3":
                        estimatedWellProductionBase.HL3 = well.WellProductionCondensate;
                        break;
                    case "HL-4":
                        estimatedWellProductionBase.HL4 = well.WellProductionCondensate;
                        break;
                    case "HL-5":
                        estimatedWellProductionBase.HL5 = well.WellProductionCondensate;
                        break;
                    case "HL-6":
                        estimatedWellProductionBase.HL6 = well.WellProductionCondensate;
                        break;
                    case "HL-7":
                        estimatedWellProductionBase.HL7 = well.WellProductionCondensate;
                        break;
                    case "HL-8":
                        estimatedWellProductionBase.HL8 = well.WellProductionCondensate;
                        break;
                    case "HL-9":
                        estimatedWellProductionBase.HL9 = well.WellProductionCondensate;
                        break;
                    case "HL-10":
                        estimatedWellProductionBase.HL10 = well.WellProductionCondensate;
                        break;
                    case "HL-11ST1":
                        estimatedWellProductionBase.HL11 = well.WellProductionCondensate;
                        break;
                    case "HL-12":
                        estimatedWellProductionBase.HL12 = well.WellProductionCondensate;
                        break;
                    case "HL-13ST2":
                        estimatedWellProductionBase.HL13 = well.WellProductionCondensate;
                        break;
                    case "HM-1":
                        estimatedWellProductionBase.HM1 = well.WellProductionCondensate;
                        break;
                    case "HM-2":
                        estimatedWellProductionBase.HM2 = well.WellProductionCondensate;
                        break;
                    case "HM-3":
                        estimatedWellProductionBase.HM3 = well.WellProductionCondensate;
                        break;
                    case "HM-4":
                        estimatedWellProductionBase.HM4 = well.WellProductionCondensate;
                        break;
                    case "HM-5":
                        estimatedWellProductionBase.HM5 = well.WellProductionCondensate;
                        break;
                    case "HM-6":
                        estimatedWellProductionBase.HM6 = well.WellProductionCondensate;
                        break;
                    case "LA-1":
                        estimatedWellProductionBase.LA1 = well.WellProductionCondensate;
                        break;
                    case "LA-2RD":
                        estimatedWellProductionBase.LA2 = well.WellProductionCondensate;
                        break;
                    case "LA-3":
                        estimatedWellProductionBase.LA3 = well.WellProductionCondensate;
                        break;
                    case "LA-4ST1":
                        estimatedWellProductionBase.LA4 = well.WellProductionCondensate;
                        break;
                    case "BU-1ST1":
                        estimatedWellProductionBase.BU1ST1 = well.WellProductionCondensate;
                        break;
                    case "BU-2":
                        estimatedWellProductionBase.BU2 = well.WellProductionCondensate;
                        break;
                    case "BU-3":
                        estimatedWellProductionBase.BU3 = well.WellProductionCondensate;
                        break;
                }
            }

            // Both totals read the per-well properties set above, so they must run after the loop.
            // The result with false is stored as TotalHIP and the result with true as TotalFPSO.
            estimatedWellProductionBase.TotalHIP = await CalculateEstimatedCondensateTotalAsync(estimatedWellProductionBase, false);
            estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedCondensateTotalAsync(estimatedWellProductionBase, true);

            // TotalSK10 is the sum of the two totals, so it must come after both awaits. For
            // example, HIP 120.5 and FPSO 30 give 150.5.
            estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;

        }
    }
}
