/*
 * Fills one estimated-production record with each well's daily gas figure for a single date, then
 * derives three totals from the filled record. The method is part of a partial class and uses
 * per-well daily services and a helper for totals defined elsewhere in that class. All per-well
 * values must be set before the totals are computed, because the total helper reads them back from
 * the same record.
 */
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport
{
    public partial class ProcessExtractedDataService : Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber.ProcessExtractedDataServicePEReportBase<Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>, Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber.IProcessExtractedDataService<Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>
    {
        /// <summary>
        /// Mutates the passed record in place rather than returning a new one. Each well gets its
        /// own query, and each query is awaited in turn, so there are 23 database round trips
        /// before the totals.
        /// </summary>
        private async Task PopulateDailyEstimatedWellGasProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
        {
            // Only rows whose Date equals the given DateTimeOffset match, so the time and offset
            // parts of the argument must line up with the stored value. If no row matches,
            // FirstOrDefaultAsync yields the default of WellProductionGas. If several rows match,
            // the first one the query returns is used, since no ordering is applied.
            estimatedWellProductionBase.HL1 = await _dailyHL1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL2 = await _dailyHL2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL3 = await _dailyHL3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL4 = await _dailyHL4Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL5 = await _dailyHL5Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL6 = await _dailyHL6Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL7 = await _dailyHL7Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL8 = await _dailyHL8Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL9 = await _dailyHL9Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL10 = await _dailyHL10Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL11 = await _dailyHL11Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HL12 = await _dailyHL12Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HM1 = await _dailyHM1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HM2 = await _dailyHM2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HM3 = await _dailyHM3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HM4 = await _dailyHM4Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.HM5 = await _dailyHM5Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.LA1 = await _dailyLA1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.LA2 = await _dailyLA2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.LA3 = await _dailyLA3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            // The BU wells follow the same per-date lookup as the HL, HM and LA wells above, so a
            // missing day for any well leaves that field at its default.
            estimatedWellProductionBase.BU1ST1 = await _dailyBU1ST1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.BU2 = await _dailyBU2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();
            estimatedWellProductionBase.BU3 = await _dailyBU3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionGas).FirstOrDefaultAsync();

            // The total helper receives the record with every well field already filled, and the
            // flag selects which total it computes. Moving this line above the well lookups would
            // total stale or default values.
            estimatedWellProductionBase.TotalHIP = await CalculateEstimatedGasTotalAsync(estimatedWellProductionBase, false);
            // This call reuses the same filled record as the line above, with only the flag
            // changed.
            estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedGasTotalAsync(estimatedWellProductionBase, true);
            // The combined total is the plain sum of the two computed totals. For example, a
            // TotalHIP of 120 and a TotalFPSO of 30 give a TotalSK10 of 150.
            estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;
        }
    }
}
