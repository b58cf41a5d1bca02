/*
 * Records report dates and computes daily estimated production totals for the PE monthly report
 * service, as one part of a partial class. InsertPEMonthlyReportAsync and
 * CalculateDailyEstimatedWellGasProductionDataAsync each parse a date string with the shared
 * _helper and DateTimeFormat. Each then looks up a row by that date and inserts or updates it, so
 * one date maps to one row. The two total methods read uptime for 26 fixed well identifiers
 * through GetTotalHIPUpTimeAsync and GetTotalLWPUpTimeAsync, multiply each uptime by the matching
 * nullable per-well value of an EstimatedWellProductionBase, and sum the products. The isFPSO flag
 * goes to every uptime lookup, and for gas it also picks which daily field record supplies two
 * extra terms.
 */
#nullable enable

using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<PEMonthlyReport>, IProcessExtractedDataService<PEMonthlyReport>
{
    /// <summary>
    /// Makes sure a PEReport row exists for the date parsed from data.MessageIdentifier. Returns
    /// false only when parsing fails. When a row with that date already exists, nothing is written
    /// and the method still returns true, so repeat calls for the same message add no duplicates.
    /// LastUpdatedDateTime is stamped with UtcNow only on a newly created row.
    /// </summary>
    private async Task<bool> InsertPEMonthlyReportAsync(PEMonthlyReport data, CancellationToken cancellationToken = default)
    {
        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier, DateTimeFormat);
        // An unparsable identifier stops here before any query, so no report row is created for
        // it.
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(InsertPEMonthlyReportAsync), reportDate);
            return false;
        }

        // Only the first row with an equal Date is taken, and any further matches are ignored.
        var datum = await _pEReportService.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();
        if (datum is null)
        {
            // reportDate.Value cannot throw here, because the null case returned above.
            datum = new PEReport { Date = reportDate.Value, LastUpdatedDateTime = DateTimeOffset.UtcNow };
            await _pEReportService.InsertAsync(datum);
        }

        return true;
    }

    /// <summary>
    /// Builds or refreshes the DailyEstimatedWellGasProduction row for one date string.
    /// PopulateDailyEstimatedWellGasProductionDataAsync fills the entity before it is saved, so new
    /// and existing rows are both recomputed on every call. Returns true when the insert or update
    /// returns a non-null entity, and false on a bad date or a null return.
    /// </summary>
    private async Task<bool> CalculateDailyEstimatedWellGasProductionDataAsync(PEMonthlyReport report, string date)
    {
        // Receives the entity returned by the insert or update, and its null check decides the
        // result.
        DailyEstimatedWellGasProduction? dataAfter = null;
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(CalculateDailyEstimatedWellGasProductionDataAsync), date);
            return false;
        }

        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);
        // A match on exact Date decides between the insert branch and the update branch below.
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellGasService.Get().Where(wellWaterProduction => wellWaterProduction.Date == reportDate).FirstOrDefaultAsync();
        if (dailyEstimatedWellProductionData == null)
        {
            // Month is set only on newly created rows, so an existing row keeps the Month it was
            // stored with.
            dailyEstimatedWellProductionData = new DailyEstimatedWellGasProduction() { Date = reportDate.Value, Month = reportMonth };
            // Population runs before InsertAsync, so the first saved copy already carries the
            // computed values.
            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            dataAfter = await _dailyEstimatedWellGasService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            // The update is keyed by the loaded entity's Id, and the Populate call above has just
            // overwritten its values for the same date.
            dataAfter = await _dailyEstimatedWellGasService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        return dataAfter is not null;
    }

    /// <summary>
    /// Sums uptime times per-well value over 26 wells, then adds two daily field terms. A null
    /// per-well value counts as 0, so that well adds nothing whatever its uptime. For example,
    /// uptime 0.5 with HL1 = 100 gives 50, and a null HL2 gives 0. A daily record with GasFuel 10
    /// and GasFlare or GasVent 5 adds 15 more. With no daily record for the date, both extra terms
    /// are 0.
    /// </summary>
    private async Task<decimal> CalculateEstimatedGasTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase, bool isFPSO = false)
    {
        // Each lookup is awaited before the next starts, so the 26 uptime queries run one after
        // another. The string keys do not always match the property they pair with in the sum,
        // such as HL-1ST1 with HL1 and HL-13ST2 with HL13, so a change on either side must keep
        // the pairing.
        var upTimeHL1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-1ST1", isFPSO);
        var upTimeHL2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-2", isFPSO);
        var upTimeHL3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-3", isFPSO);
        var upTimeHL4 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-4", isFPSO);
        var upTimeHL5 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-5", isFPSO);
        var upTimeHL6 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-6", isFPSO);
        var upTimeHL7 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-7", isFPSO);
        var upTimeHL8 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-8", isFPSO);
        var upTimeHL9 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-9", isFPSO);
        var upTimeHL10 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-10", isFPSO);
        var upTimeHL11 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        var upTimeHL12 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);
        var upTimeHL13 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-13ST2", isFPSO);

        var upTimeHM1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        var upTimeHM2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        var upTimeHM3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        var upTimeHM4 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        var upTimeHM5 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);
        var upTimeHM6 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-6", isFPSO);

        // BU-1ST1 pairs with the BU1ST1 property, while BU-2 and BU-3 pair with BU2 and BU3.
        var upTimeBU1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        var upTimeBU2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        var upTimeBU3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        // The four LA wells take their uptime from GetTotalLWPUpTimeAsync. LA-2RD pairs with LA2
        // and LA-4ST1 pairs with LA4.
        var upTimeLA1 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        var upTimeLA2 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        var upTimeLA3 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);
        var upTimeLA4 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-4ST1", isFPSO);

        // isFPSO picks the daily record. This branch adds GasFuel plus GasFlare from the FPSO
        // record, and the other branch adds GasFuel plus GasVent from the HIP record.
        if (isFPSO)
        {
            // Only the first FPSO record for the exact date is used. A missing record leaves
            // fpsoGasProduction null, and the null-conditional reads turn both extra terms into 0.
            var fpsoGasProduction = await _dailyFPSOFieldDService.Get().Where(x => x.Date == estimatedWellProductionBase.Date).FirstOrDefaultAsync();
            // The 26 well terms match the else branch and CalculateEstimatedCondensateTotalAsync
            // term for term, and only the last two terms differ.
            return upTimeHL1 * (estimatedWellProductionBase.HL1 ?? 0) + upTimeHL2 * (estimatedWellProductionBase.HL2 ?? 0) + upTimeHL3 * (estimatedWellProductionBase.HL3 ?? 0) + upTimeHL4 * (estimatedWellProductionBase.HL4 ?? 0) + upTimeHL5 * (estimatedWellProductionBase.HL5 ?? 0) + upTimeHL6 * (estimatedWellProductionBase.HL6 ?? 0) + upTimeHL7 * (estimatedWellProductionBase.HL7 ?? 0) + upTimeHL8 * (estimatedWellProductionBase.HL8 ?? 0) + upTimeHL9 * (estimatedWellProductionBase.HL9 ?? 0) + upTimeHL10 * (estimatedWellProductionBase.HL10 ?? 0) + upTimeHL11 * (estimatedWellProductionBase.HL11 ?? 0) + upTimeHL12 * (estimatedWellProductionBase.HL12 ?? 0) + upTimeHL13 * (estimatedWellProductionBase.HL13 ?? 0) + upTimeHM1 * (estimatedWellProductionBase.HM1 ?? 0) + upTimeHM2 * (estimatedWellProductionBase.HM2 ?? 0) + upTimeHM3 * (estimatedWellProductionBase.HM3 ?? 0) + upTimeHM4 * (estimatedWellProductionBase.HM4 ?? 0) + upTimeHM5 * (estimatedWellProductionBase.HM5 ?? 0) + upTimeHM6 * (estimatedWellProductionBase.HM6 ?? 0) + upTimeBU1 * (estimatedWellProductionBase.BU1ST1 ?? 0) + upTimeBU2 * (estimatedWellProductionBase.BU2 ?? 0) + upTimeBU3 * (estimatedWellProductionBase.BU3 ?? 0) + upTimeLA1 * (estimatedWellProductionBase.LA1 ?? 0) + upTimeLA2 * (estimatedWellProductionBase.LA2 ?? 0) + upTimeLA3 * (estimatedWellProductionBase.LA3 ?? 0) + upTimeLA4 * (estimatedWellProductionBase.LA4 ?? 0) + (fpsoGasProduction?.GasFuel ?? 0) + (fpsoGasProduction?.GasFlare ?? 0);
        }
        else
        {
            // The HIP record is found the same way, and a missing one also contributes 0.
            var hipGasProduction = await _dailyHIPFieldDService.Get().Where(x => x.Date == estimatedWellProductionBase.Date).FirstOrDefaultAsync();
            return upTimeHL1 * (estimatedWellProductionBase.HL1 ?? 0) + upTimeHL2 * (estimatedWellProductionBase.HL2 ?? 0) + upTimeHL3 * (estimatedWellProductionBase.HL3 ?? 0) + upTimeHL4 * (estimatedWellProductionBase.HL4 ?? 0) + upTimeHL5 * (estimatedWellProductionBase.HL5 ?? 0) + upTimeHL6 * (estimatedWellProductionBase.HL6 ?? 0) + upTimeHL7 * (estimatedWellProductionBase.HL7 ?? 0) + upTimeHL8 * (estimatedWellProductionBase.HL8 ?? 0) + upTimeHL9 * (estimatedWellProductionBase.HL9 ?? 0) + upTimeHL10 * (estimatedWellProductionBase.HL10 ?? 0) + upTimeHL11 * (estimatedWellProductionBase.HL11 ?? 0) + upTimeHL12 * (estimatedWellProductionBase.HL12 ?? 0) + upTimeHL13 * (estimatedWellProductionBase.HL13 ?? 0) + upTimeHM1 * (estimatedWellProductionBase.HM1 ?? 0) + upTimeHM2 * (estimatedWellProductionBase.HM2 ?? 0) + upTimeHM3 * (estimatedWellProductionBase.HM3 ?? 0) + upTimeHM4 * (estimatedWellProductionBase.HM4 ?? 0) + upTimeHM5 * (estimatedWellProductionBase.HM5 ?? 0) + upTimeHM6 * (estimatedWellProductionBase.HM6 ?? 0) + upTimeBU1 * (estimatedWellProductionBase.BU1ST1 ?? 0) + upTimeBU2 * (estimatedWellProductionBase.BU2 ?? 0) + upTimeBU3 * (estimatedWellProductionBase.BU3 ?? 0) + upTimeLA1 * (estimatedWellProductionBase.LA1 ?? 0) + upTimeLA2 * (estimatedWellProductionBase.LA2 ?? 0) + upTimeLA3 * (estimatedWellProductionBase.LA3 ?? 0) + upTimeLA4 * (estimatedWellProductionBase.LA4 ?? 0) + (hipGasProduction?.GasFuel ?? 0) + (hipGasProduction?.GasVent ?? 0);
        }
    }

    /// <summary>
    /// Totals the same 26 uptime-weighted per-well terms as CalculateEstimatedGasTotalAsync but
    /// adds no daily field record, so isFPSO only changes which uptime each lookup returns. It
    /// reads the same HL, HM, BU and LA properties, so the total reflects whatever the caller's
    /// object holds. For example, uptime 1 for HL-1ST1 with HL1 = 40, uptime 0.25 for HM-1 with HM1
    /// = 80, and every other value null give 40 + 20 = 60.
    /// </summary>
    private async Task<decimal> CalculateEstimatedCondensateTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase, bool isFPSO = false)
    {
        // As in the gas total, the lookups run one at a time, and the string keys must stay paired
        // with their properties in the sum below.
        var upTimeHL1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-1ST1", isFPSO);
        var upTimeHL2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-2", isFPSO);
        var upTimeHL3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-3", isFPSO);
        var upTimeHL4 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-4", isFPSO);
        var upTimeHL5 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-5", isFPSO);
        var upTimeHL6 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-6", isFPSO);
        var upTimeHL7 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-7", isFPSO);
        var upTimeHL8 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-8", isFPSO);
        var upTimeHL9 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-9", isFPSO);
        var upTimeHL10 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-10", isFPSO);
        var upTimeHL11 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        var upTimeHL12 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);
        var upTimeHL13 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-13ST2", isFPSO);

        var upTimeHM1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        var upTimeHM2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        var upTimeHM3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        var upTimeHM4 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        var upTimeHM5 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);
        var upTimeHM6 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-6", isFPSO);

        var upTimeBU1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        var upTimeBU2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        var upTimeBU3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        var upTimeLA1 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        var upTimeLA2 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        var upTimeLA3 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);
        var upTimeLA4 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-4ST1", isFPSO);

        // Null per-well values count as 0, so a date where every value is null totals 0.
        return upTimeHL1 * (estimatedWellProductionBase.HL1 ?? 0) + upTimeHL2 * (estimatedWellProductionBase.HL2 ?? 0) + upTimeHL3 * (estimatedWellProductionBase.HL3 ?? 0) + upTimeHL4 * (estimatedWellProductionBase.HL4 ?? 0) + upTimeHL5 * (estimatedWellProductionBase.HL5 ?? 0) + upTimeHL6 * (estimatedWellProductionBase.HL6 ?? 0) + upTimeHL7 * (estimatedWellProductionBase.HL7 ?? 0) + upTimeHL8 * (estimatedWellProductionBase.HL8 ?? 0) + upTimeHL9 * (estimatedWellProductionBase.HL9 ?? 0) + upTimeHL10 * (estimatedWellProductionBase.HL10 ?? 0) + upTimeHL11 * (estimatedWellProductionBase.HL11 ?? 0) + upTimeHL12 * (estimatedWellProductionBase.HL12 ?? 0) + upTimeHL13 * (estimatedWellProductionBase.HL13 ?? 0) + upTimeHM1 * (estimatedWellProductionBase.HM1 ?? 0) + upTimeHM2 * (estimatedWellProductionBase.HM2 ?? 0) + upTimeHM3 * (estimatedWellProductionBase.HM3 ?? 0) + upTimeHM4 * (estimatedWellProductionBase.HM4 ?? 0) + upTimeHM5 * (estimatedWellProductionBase.HM5 ?? 0) + upTimeHM6 * (estimatedWellProductionBase.HM6 ?? 0) + upTimeBU1 * (estimatedWellProductionBase.BU1ST1 ?? 0) + upTimeBU2 * (estimatedWellProductionBase.BU2 ?? 0) + upTimeBU3 * (estimatedWellProductionBase.BU3 ?? 0) + upTimeLA1 * (estimatedWellProductionBase.LA1 ?? 0) + upTimeLA2 * (estimatedWellProductionBase.LA2 ?? 0) + upTimeLA3 * (estimatedWellProductionBase.LA3 ?? 0) + upTimeLA4 * (estimatedWellProductionBase.LA4 ?? 0);
    }
}
