/*
 * Turns a parsed monthly report into stored daily well production rows for gas, condensate and
 * water, with one row per calendar date that is inserted when missing and updated otherwise.
 * ProcessDailyEstimatedWellProductionDataAsync drives the estimated path: for each date it runs
 * the gas, condensate and water handlers one after another. The condensate and water handlers save
 * the estimated row first, then use the saved row to build and save the allocated row for the same
 * date through CalculateDailyAllocatedWellProductionAsync.
 * ProcessDailyAllocatedWellGasProductionDataAsync copies allocated gas figures straight from the
 * report's entries. CalculateEstimatedWaterTotalAsync weights each well's estimate by that well's
 * uptime for the day.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<Domain.PEMonthlyReport.PEMonthlyReport>,
    IProcessExtractedDataService<Domain.PEMonthlyReport.PEMonthlyReport>
{
    /// <summary>
    /// Sums uptime times estimate for 26 wells: 13 HL, 6 HM, 3 BU and 4 LA. Example: an uptime of
    /// 0.5 for a well whose estimate is 200 adds 100, and a null product adds 0. isFPSO is passed
    /// unchanged to every uptime lookup.
    /// </summary>
    private async Task<decimal> CalculateEstimatedWaterTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase,
        bool isFPSO = false)
    {
        // HL, HM and BU wells use the HIP uptime query and run one at a time, each awaited before
        // the next starts. Some lookup keys carry suffixes such as "ST1" or "ST2" that the
        // matching property names drop, so key and property must be changed together.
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
        var upTimeHL11 =
            await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        var upTimeHL12 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);
        var upTimeHL13 =
            await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-13ST2", isFPSO);

        var upTimeHM1 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        var upTimeHM2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        var upTimeHM3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        var upTimeHM4 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        var upTimeHM5 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);
        var upTimeHM6 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-6", isFPSO);

        var upTimeBU1 =
            await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        var upTimeBU2 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        var upTimeBU3 = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        // LA wells go through the LWP uptime query instead of the HIP one. The key "LA-2RD" pairs
        // with the LA2 property.
        var upTimeLA1 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        var upTimeLA2 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        var upTimeLA3 = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);
        var upTimeLA4 =
            await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-4ST1", isFPSO);

        // `??` binds looser than `*`, so each term reads as (uptime * estimate) ?? 0, and a null
        // on either side turns that term into 0 rather than making the whole sum null.
        return
            (upTimeHL1 * estimatedWellProductionBase.HL1 ?? 0) +
            (upTimeHL2 * estimatedWellProductionBase.HL2 ?? 0) +
            (upTimeHL3 * estimatedWellProductionBase.HL3 ?? 0) +
            (upTimeHL4 * estimatedWellProductionBase.HL4 ?? 0) +
            (upTimeHL5 * estimatedWellProductionBase.HL5 ?? 0) +
            (upTimeHL6 * estimatedWellProductionBase.HL6 ?? 0) +
            (upTimeHL7 * estimatedWellProductionBase.HL7 ?? 0) +
            (upTimeHL8 * estimatedWellProductionBase.HL8 ?? 0) +
            (upTimeHL9 * estimatedWellProductionBase.HL9 ?? 0) +
            (upTimeHL10 * estimatedWellProductionBase.HL10 ?? 0) +
            (upTimeHL11 * estimatedWellProductionBase.HL11 ?? 0) +
            (upTimeHL12 * estimatedWellProductionBase.HL12 ?? 0) +
            (upTimeHL13 * estimatedWellProductionBase.HL13 ?? 0) +
            (upTimeHM1 * estimatedWellProductionBase.HM1 ?? 0) +
            (upTimeHM2 * estimatedWellProductionBase.HM2 ?? 0) +
            (upTimeHM3 * estimatedWellProductionBase.HM3 ?? 0) +
            (upTimeHM4 * estimatedWellProductionBase.HM4 ?? 0) +
            (upTimeHM5 * estimatedWellProductionBase.HM5 ?? 0) +
            (upTimeHM6 * estimatedWellProductionBase.HM6 ?? 0) +
            (upTimeBU1 * estimatedWellProductionBase.BU1ST1 ?? 0) +
            (upTimeBU2 * estimatedWellProductionBase.BU2 ?? 0) +
            (upTimeBU3 * estimatedWellProductionBase.BU3 ?? 0) +
            (upTimeLA1 * estimatedWellProductionBase.LA1 ?? 0) +
            (upTimeLA2 * estimatedWellProductionBase.LA2 ?? 0) +
            (upTimeLA3 * estimatedWellProductionBase.LA3 ?? 0) +
            (upTimeLA4 * estimatedWellProductionBase.LA4 ?? 0);
    }

    /// <summary>
    /// Upserts the estimated condensate row for one date, then derives and upserts the matching
    /// allocated row. It returns false only when the date string cannot be parsed or when saving
    /// the estimated row yields null. When it returns false nothing further is written.
    /// </summary>
    private async Task<bool> CalculateDailyEstimatedWellCondensateProductionDataAsync(
        Domain.PEMonthlyReport.PEMonthlyReport report, string date)
    {
        DailyEstimatedWellCondensateProduction? result = null;
        // The string is parsed with DateTimeFormat. A null result means it could not be parsed, so
        // the method logs at information level and stops before touching any data.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyEstimatedWellCondensateProductionDataAsync), date);
            return false;
        }

        // Month stores the first day of the report date's month, so a date on the 15th is grouped
        // under the 1st of that month.
        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // The lookup matches the exact parsed date and takes the first hit. Because a new row is
        // created only when nothing matches, this method keeps at most one row per date.
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellCondensateService
            .Get()
            .Where(wellWaterProduction => wellWaterProduction.Date == reportDate)
            .FirstOrDefaultAsync();

        // For a new row, Date and Month are set before the populate step, because that step is
        // given the row's Date.
        if (dailyEstimatedWellProductionData is null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellCondensateProduction()
            {
                Date = reportDate.Value,
                Month = reportMonth,
            };

            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            // For an existing row, all fields are recomputed in place and saved by Id, so
            // processing the same date again overwrites the earlier figures.
            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.UpdateAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Id);
        }

        // Handle Daily Allocated Well Condensate Production
        if (result is not null)
        {
            // The allocated row is looked up by the date of the saved estimated row, not by the
            // raw input string.
            var dailyAllocatedWellCondensateData = await _dailyAllocatedWellCondensateService
                .Get()
                .Where(x => x.Date == result.Date)
                .FirstOrDefaultAsync();

            // This matches the report's allocated condensate entries by comparing the raw date
            // string, so those entries must use the same text format as date. The first match's
            // TotalCondyDivert is converted to decimal.
            var condyDivert = report.AllocatedWellCondensateProductions.Where((x) => x.Date == date).Select(x => x.TotalCondyDivert).FirstOrDefault().ToDecimal();

            if (dailyAllocatedWellCondensateData is null)
            {
                dailyAllocatedWellCondensateData = new DailyAllocatedWellCondensateProduction()
                {
                    Date = result.Date,
                    Month = result.Month,
                    TotalCondyDivert = condyDivert
                };

                // The allocation step receives the saved estimated row, the allocated row and a
                // type name, and its result is cast back. That cast throws if a different type
                // comes back.
                dailyAllocatedWellCondensateData = (DailyAllocatedWellCondensateProduction)
                        await CalculateDailyAllocatedWellProductionAsync(result, dailyAllocatedWellCondensateData,
                                "DailyAllocatedWellCondensateProduction");

                await _dailyAllocatedWellCondensateService.InsertAsync(dailyAllocatedWellCondensateData);
            }
            else
            {
                // The fresh divert value is set before recalculating, so the allocation step works
                // from the report's current figure and not the stored one.
                dailyAllocatedWellCondensateData.TotalCondyDivert = condyDivert;

                dailyAllocatedWellCondensateData = (DailyAllocatedWellCondensateProduction)
                        await CalculateDailyAllocatedWellProductionAsync(result, dailyAllocatedWellCondensateData,
                                "DailyAllocatedWellCondensateProduction");

                await _dailyAllocatedWellCondensateService.UpdateAsync(dailyAllocatedWellCondensateData,
                        dailyAllocatedWellCondensateData.Id);
            }
        }

        // The result reflects only the estimated save; the outcome of the allocated insert or
        // update does not change it.
        return result != null;
    }

    /// <summary>
    /// Works the same way as the condensate handler but for water. Unlike condensate, it sets no
    /// divert value on the allocated row, so the allocated row depends only on the saved estimated
    /// row.
    /// </summary>
    private async Task<bool> CalculateDailyEstimatedWellWaterProductionDataAsync(
        Domain.PEMonthlyReport.PEMonthlyReport report,
        string date)
    {
        DailyEstimatedWellWaterProduction? result = null;
        // An unparseable date is logged and returns false before any query runs.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyEstimatedWellWaterProductionDataAsync), date);
            return false;
        }

        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);
        // The row is found by exact parsed date. A match is recomputed and updated, and no match
        // leads to an insert.
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellWaterService
            .Get()
            .Where(wellWaterProduction => wellWaterProduction.Date == reportDate)
            .FirstOrDefaultAsync();

        if (dailyEstimatedWellProductionData is null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellWaterProduction()
            {
                Date = reportDate.Value,
                Month = reportMonth
            };

            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.UpdateAsync(dailyEstimatedWellProductionData,
                dailyEstimatedWellProductionData.Id);
        }

        // Handle Daily Allocated Well Water Production
        if (result is not null)
        {
            // The allocated water row is keyed by the saved estimated row's Date, so both tables
            // use the same day.
            var dailyAllocatedWellWaterData = await _dailyAllocatedWellWaterService
                .Get()
                .Where(x => x.Date == result.Date)
                .FirstOrDefaultAsync();

            if (dailyAllocatedWellWaterData is null)
            {
                dailyAllocatedWellWaterData = new DailyAllocatedWellWaterProduction()
                {
                    Date = result.Date,
                    Month = result.Month
                };

                dailyAllocatedWellWaterData = (DailyAllocatedWellWaterProduction)
                        await CalculateDailyAllocatedWellProductionAsync(result, dailyAllocatedWellWaterData,
                                "DailyAllocatedWellWaterProduction");

                await _dailyAllocatedWellWaterService.InsertAsync(dailyAllocatedWellWaterData);
            }
            else
            {
                // An existing allocated row is recalculated from the new estimated values and
                // saved under its own Id.
                dailyAllocatedWellWaterData = (DailyAllocatedWellWaterProduction)
                        await CalculateDailyAllocatedWellProductionAsync(result, dailyAllocatedWellWaterData,
                                "DailyAllocatedWellWaterProduction");

                await _dailyAllocatedWellWaterService.UpdateAsync(dailyAllocatedWellWaterData,
                        dailyAllocatedWellWaterData.Id);
            }
        }

        // This is true whenever the estimated water row was saved, whatever happened on the
        // allocated side.
        return result != null;
    }

    /// <summary>
    /// Dates come only from the first entry of WellProductionDataDict, so dates that appear only in
    /// other entries are not processed. An empty dictionary or an empty first list returns true
    /// without writing anything.
    /// </summary>
    private async Task<bool> ProcessDailyEstimatedWellProductionDataAsync(
        PEMonthlyReport data,
        CancellationToken cancellationToken = default)
    {
        if (data.WellProductionDataDict.Count == 0)
        {
            return true;
        }

        if (!data.WellProductionDataDict.First().Value.Any())
        {
            return true;
        }

        // For each date, gas, then condensate, then water run in sequence. Their boolean results
        // are ignored, so one failing date does not stop later dates.
        foreach (var dataList in data.WellProductionDataDict.First().Value)
        {
            // Handle Daily estimated well gas
            await CalculateDailyEstimatedWellGasProductionDataAsync(data, dataList.Date);
            // Handle Daily estimated well condensate
            await CalculateDailyEstimatedWellCondensateProductionDataAsync(data, dataList.Date);
            // Handle Daily estimated well water
            await CalculateDailyEstimatedWellWaterProductionDataAsync(data, dataList.Date);
        }

        // Every path that completes returns true.
        return true;
    }

    /// <summary>
    /// Upserts one allocated gas row per report entry, keyed by the parsed date. Entries with
    /// unparseable dates are logged and skipped so that the rest still get processed.
    /// </summary>
    private async Task<bool> ProcessDailyAllocatedWellGasProductionDataAsync(PEMonthlyReport data,
        CancellationToken cancellationToken = default)
    {
        foreach (var allocatedWellGasData in data.AllocatedWellGasProductions)
        {
            var reportDate = _helper.ConvertToDateTimeOffset(allocatedWellGasData.Date, DateTimeFormat);
            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}",
                    nameof(ProcessDailyAllocatedWellGasProductionDataAsync), allocatedWellGasData.Date);
                continue;
            }

            // Month is normalised to the first day of the entry's month, the same way as in the
            // estimated handlers.
            var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);
            var dailyAllocatedWellProductionData = await _dailyAllocatedWellGasService
                .Get()
                .Where(x => x.Date == reportDate)
                .FirstOrDefaultAsync();

            if (dailyAllocatedWellProductionData is null)
            {
                dailyAllocatedWellProductionData = new DailyAllocatedWellGasProduction()
                {
                    Date = reportDate.Value,
                    Month = reportMonth,
                };

                // The copy from the report entry is synchronous and runs before the insert, so the
                // new row is complete when it is saved.
                PopulateDailyAllocatedWellGasProduction(dailyAllocatedWellProductionData,
                    allocatedWellGasData);
                await _dailyAllocatedWellGasService.InsertAsync(dailyAllocatedWellProductionData);
            }
            else
            {
                // An existing row for the date is overwritten with this entry's values. If two
                // entries share a date, the later one wins.
                PopulateDailyAllocatedWellGasProduction(dailyAllocatedWellProductionData,
                    allocatedWellGasData);
                await _dailyAllocatedWellGasService.UpdateAsync(dailyAllocatedWellProductionData,
                    dailyAllocatedWellProductionData.Id);
            }
        }

        // This returns true even when every entry was skipped.
        return true;
    }
}
