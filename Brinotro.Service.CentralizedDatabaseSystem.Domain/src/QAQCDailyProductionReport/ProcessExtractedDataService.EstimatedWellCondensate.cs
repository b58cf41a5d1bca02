/*
 * Fills an estimated-production record in place with one date's condensate figure per well, then
 * derives its totals. Each well's value comes from that well's own daily service, filtered on the
 * exact date and projected to WellProductionCondensate. The queries are awaited one at a time, top
 * to bottom. The two subtotals are computed by CalculateEstimatedCondensateTotalAsync with a false
 * or true flag, and their sum becomes the overall total.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>, IProcessExtractedDataService<QAQCDailyProductionReport>
{
    /// <summary>
    /// Returns nothing and writes every result onto estimatedWellProductionBase, so callers read
    /// the outcome from that object. The date must equal the stored Date exactly; a value for the
    /// same day at a different time matches no row.
    /// </summary>
    private async Task PopulateDailyEstimatedWellCondensateProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
    {
        // FirstOrDefaultAsync sets the property to its type's default when the date has no row,
        // rather than throwing. With no ordering in the query, the database decides which row is
        // used if several share the date. Each await completes before the next query starts.
        estimatedWellProductionBase.HL1 = await _dailyHL1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL2 = await _dailyHL2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL3 = await _dailyHL3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL4 = await _dailyHL4Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL5 = await _dailyHL5Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL6 = await _dailyHL6Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL7 = await _dailyHL7Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL8 = await _dailyHL8Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL9 = await _dailyHL9Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL10 = await _dailyHL10Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL11 = await _dailyHL11Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HL12 = await _dailyHL12Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();

        // This block repeats the same lookup pattern for the HM wells, one service per property.
        estimatedWellProductionBase.HM1 = await _dailyHM1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM2 = await _dailyHM2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM3 = await _dailyHM3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM4 = await _dailyHM4Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.HM5 = await _dailyHM5Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();

        // This block repeats the same lookup pattern for the LA wells.
        estimatedWellProductionBase.LA1 = await _dailyLA1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.LA2 = await _dailyLA2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.LA3 = await _dailyLA3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();

        // This block repeats the same lookup pattern for the BU wells. BU1ST1 is read from its own
        // service like the rest.
        estimatedWellProductionBase.BU1ST1 = await _dailyBU1ST1Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.BU2 = await _dailyBU2Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();
        estimatedWellProductionBase.BU3 = await _dailyBU3Service.Get().Where(x => x.Date == date).Select(x => x.WellProductionCondensate).FirstOrDefaultAsync();

        // These lines must stay after every well assignment, because the object they receive is
        // the one just filled. The flag picks which subtotal is produced: false is stored as
        // TotalHIP and true as TotalFPSO.
        estimatedWellProductionBase.TotalHIP = await CalculateEstimatedCondensateTotalAsync(estimatedWellProductionBase, false);
        estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedCondensateTotalAsync(estimatedWellProductionBase, true);
        // TotalSK10 is the plain sum of the two awaited subtotals, so it must be computed after
        // both. For example, a TotalHIP of 120 and a TotalFPSO of 80 give a TotalSK10 of 200.
        estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;
    }
}
