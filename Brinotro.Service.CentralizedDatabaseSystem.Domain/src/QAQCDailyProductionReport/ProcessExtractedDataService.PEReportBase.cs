/*
 * Fills the estimated well water section of a daily production report for one date. Each well's
 * figure is read by a separate daily service query that keeps rows whose Date equals the given
 * date and takes their WellProductionWater value. Once every well property is set, two calls to
 * CalculateEstimatedWaterTotalAsync build subtotals from the same object, and those two subtotals
 * are added into a grand total.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>, IProcessExtractedDataService<Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>
{
    /// <summary>
    /// Writes straight into the passed-in estimatedWellProductionBase instead of returning a new
    /// object, so the caller's instance holds every per-well value and total afterwards.
    /// </summary>
    private async Task PopulateDailyEstimatedWellWaterProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
    {
        // Each query is awaited before the next one starts, so the lookups run one after another.
        // Matching uses exact equality on Date, so a stored timestamp that differs from date is
        // not found. When no row matches, FirstOrDefaultAsync gives the default of the
        // WellProductionWater type and that value is stored. When several rows match, whichever
        // row the query returns first is used, because no ordering is applied.
        estimatedWellProductionBase.HL1 = await _dailyHL1Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL2 = await _dailyHL2Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL3 = await _dailyHL3Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL4 = await _dailyHL4Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL5 = await _dailyHL5Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL6 = await _dailyHL6Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL7 = await _dailyHL7Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL8 = await _dailyHL8Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL9 = await _dailyHL9Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL10 = await _dailyHL10Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL11 = await _dailyHL11Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL12 = await _dailyHL12Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM1 = await _dailyHM1Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM2 = await _dailyHM2Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM3 = await _dailyHM3Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM4 = await _dailyHM4Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM5 = await _dailyHM5Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.LA1 = await _dailyLA1Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.LA2 = await _dailyLA2Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.LA3 = await _dailyLA3Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.BU1ST1 = await _dailyBU1ST1Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.BU2 = await _dailyBU2Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        estimatedWellProductionBase.BU3 = await _dailyBU3Service.Get()
            .Where(x => x.Date == date).Select(x => x.WellProductionWater).FirstOrDefaultAsync();
        // These two calls must stay after every per-well assignment above, because they receive
        // the same object and build their totals from it. The two calls differ only in the boolean
        // flag: false produces TotalHIP and true produces TotalFPSO.
        estimatedWellProductionBase.TotalHIP = await CalculateEstimatedWaterTotalAsync(estimatedWellProductionBase, false);
        estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedWaterTotalAsync(estimatedWellProductionBase, true);

        // This must run after both totals are set. For example, TotalHIP 120 and TotalFPSO 80 give
        // TotalSK10 200. If the totals are nullable, a null in either one makes the sum null.
        estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;
    }
}
