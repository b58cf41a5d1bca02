/*
 * Saves one parsed daily operation report into four daily tables: chemical injection, wellhead and
 * separation, well stream coolers and glycol pumps. Each table is keyed by the report date taken
 * from the message identifier. Every method parses that date the same way and returns false before
 * touching storage if parsing fails. It then upserts: rows already stored for the date are changed
 * in place and passed to the service's UpdateAsync, and missing ones are created with InsertAsync.
 * The injection and wellhead methods keep one row per date, while the cooler and pump methods keep
 * one row per date and named unit, matched by exact name.
 */
using System.Threading;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>,
    IProcessExtractedDataService<SOSDailyOperationReport>
{
    /// <summary>
    /// Upserts the single chemical injection row for the report date, filling it entirely from the
    /// CICORR fields of the ChemicalInjection section. Returns true when the insert or update call
    /// returns a non-null entity.
    /// </summary>
    private async Task<bool> ProcessDailyInowacInjectionDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Inowac Injection Data for {Date}",
            data.MessageIdentifier);

        DailyInowacInjection? result = null;

        // The trimmed message identifier doubles as the report date. Every row written below is
        // looked up and stored under this parsed value.
        var reportDate = _helper
            .ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        // An identifier that does not parse under DateTimeFormat ends the method with false, with
        // no query and no write.
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyInowacInjectionDataAsync), data.MessageIdentifier.Trim());

            return false;
        }

        // Takes at most one stored row for the date; if several rows share the date, only the
        // first one returned is updated.
        var matchingData = await _dailyInowacInjectionService.Get()
            .Where(dailyInowacInjection => dailyInowacInjection.Date == reportDate)
            .FirstOrDefaultAsync();

        // Built up front so the insert path can store it directly and the update path can copy
        // from it. Note that CIVolumeUsage feeds ActualInjection and Drums feeds Stock, so the
        // target names differ from the source names.
        var tempData = new DailyInowacInjection
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            YesterdayLevel = data.ChemicalInjection.CICORR_PreviousLevel.ToDecimal(),
            TodayLevel = data.ChemicalInjection.CICORR_TodayLevel.ToDecimal(),
            LevelDrop = data.ChemicalInjection.CICORR_LevelDrop.ToDecimal(),
            ActualInjection = data.ChemicalInjection.CICORR_CIVolumeUsage.ToDecimal(),
            ToteTank = data.ChemicalInjection.CICORR_ToteTanks.ToDecimal(),
            Stock = data.ChemicalInjection.CICORR_Drums.ToDecimal(),
            P1InletV2400V2500Target = data.ChemicalInjection.CICORR_P1InletV2400V2500Target.ToDecimal(),
            P1InletV2400V2500Actual = data.ChemicalInjection.CICORR_P1InletV2400V2500Actual.ToDecimal(),
            P1InletV2400V2500Deviation = data.ChemicalInjection.CICORR_P1InletV2400V2500Deviation.ToDecimal(),
            P2AInletV2430Target = data.ChemicalInjection.CICORR_P2AInletV2430Target.ToDecimal(),
            P2AInletV2430Actual = data.ChemicalInjection.CICORR_P2AInletV2430Actual.ToDecimal(),
            P2AInletV2430Deviation = data.ChemicalInjection.CICORR_P2AInletV2430Deviation.ToDecimal(),
            P3AInletV2200Target = data.ChemicalInjection.CICORR_P3AInletV2200Target.ToDecimal(),
            P3AInletV2200Actual = data.ChemicalInjection.CICORR_P3AInletV2200Actual.ToDecimal(),
            P3AInletV2200Deviation = data.ChemicalInjection.CICORR_P3AInletV2200Deviation.ToDecimal(),
            P2BInletV2530Target = data.ChemicalInjection.CICORR_P2BInletV2530Target.ToDecimal(),
            P2BInletV2530Actual = data.ChemicalInjection.CICORR_P2BInletV2530Actual.ToDecimal(),
            P2BInletV2530Deviation = data.ChemicalInjection.CICORR_P2BInletV2530Deviation.ToDecimal(),
            P3BInletV2200Target = data.ChemicalInjection.CICORR_P3BInletV2200Target.ToDecimal(),
            P3BInletV2200Actual = data.ChemicalInjection.CICORR_P3BInletV2200Actual.ToDecimal(),
            P3BInletV2200Deviation = data.ChemicalInjection.CICORR_P3BInletV2200Deviation.ToDecimal(),
            TotalInjectionTarget = data.ChemicalInjection.CICORR_TotalInjectionTarget.ToDecimal(),
            TotalInjectionActual = data.ChemicalInjection.CICORR_TotalInjectionActual.ToDecimal(),
            TotalInjectionDeviation = data.ChemicalInjection.CICORR_TotalInjectionDeviation.ToDecimal(),
        };

        // On update, every measured field is copied across, but Date and Id are left alone, so the
        // stored row keeps its identity and key.
        if (matchingData != null)
        {
            matchingData.YesterdayLevel = tempData.YesterdayLevel;
            matchingData.TodayLevel = tempData.TodayLevel;
            matchingData.LevelDrop = tempData.LevelDrop;
            matchingData.ActualInjection = tempData.ActualInjection;
            matchingData.ToteTank = tempData.ToteTank;
            matchingData.Stock = tempData.Stock;
            matchingData.P1InletV2400V2500Target = tempData.P1InletV2400V2500Target;
            matchingData.P1InletV2400V2500Actual = tempData.P1InletV2400V2500Actual;
            matchingData.P1InletV2400V2500Deviation = tempData.P1InletV2400V2500Deviation;
            matchingData.P2AInletV2430Target = tempData.P2AInletV2430Target;
            matchingData.P2AInletV2430Actual = tempData.P2AInletV2430Actual;
            matchingData.P2AInletV2430Deviation = tempData.P2AInletV2430Deviation;
            matchingData.P3AInletV2200Target = tempData.P3AInletV2200Target;
            matchingData.P3AInletV2200Actual = tempData.P3AInletV2200Actual;
            matchingData.P3AInletV2200Deviation = tempData.P3AInletV2200Deviation;
            matchingData.P2BInletV2530Target = tempData.P2BInletV2530Target;
            matchingData.P2BInletV2530Actual = tempData.P2BInletV2530Actual;
            matchingData.P2BInletV2530Deviation = tempData.P2BInletV2530Deviation;
            matchingData.P3BInletV2200Target = tempData.P3BInletV2200Target;
            matchingData.P3BInletV2200Actual = tempData.P3BInletV2200Actual;
            matchingData.P3BInletV2200Deviation = tempData.P3BInletV2200Deviation;
            matchingData.TotalInjectionTarget = tempData.TotalInjectionTarget;
            matchingData.TotalInjectionActual = tempData.TotalInjectionActual;
            matchingData.TotalInjectionDeviation = tempData.TotalInjectionDeviation;

            // The service returns the entity or null, and that value becomes the method's result.
            result = await _dailyInowacInjectionService.UpdateAsync(matchingData, matchingData.Id);
        }
        else
        {
            result = await _dailyInowacInjectionService.InsertAsync(tempData);
        }

        return result != null;
    }

    /// <summary>
    /// Upserts the single wellhead and separation row for the report date. It draws its values from
    /// two sections of the report: the station recycle values come from GlycolRegenerationSystem
    /// and the separator and sand filter values from WellheadParameter.
    /// </summary>
    private async Task<bool> ProcessDailyWellHeadAndSeparationSystemDataAsync(SOSDailyOperationReportDetail data,
       CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Well Head and Separation System Data for {Date}",
            data.MessageIdentifier);

        DailyWellHeadAndSeparationSystem? result = null;

        var reportDate = _helper
            .ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyWellHeadAndSeparationSystemDataAsync), data.MessageIdentifier.Trim());

            return false;
        }

        var matchingData = await _dailyWellHeadAndSeparationSystemService.Get()
            .Where(dailyWellHeadAndSeparationSystem => dailyWellHeadAndSeparationSystem.Date == reportDate)
            .FirstOrDefaultAsync();

        // StationRecyclePV2015Control is copied as the raw string, without conversion or trimming.
        // SandFilterS0400 is trimmed directly, so a null there would throw before any write.
        var tempData = new DailyWellHeadAndSeparationSystem
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            StationRecyclePV2015 = data.GlycolRegenerationSystem.StationRecyclePV2015Percentage.ToDecimal(),
            StationRecyclePV2015Control = data.GlycolRegenerationSystem.StationRecyclePV2015Control,
            ProductionSeparatorV2010PV = data.WellheadParameter.ProductionSeparatorV2010PointValue.ToDecimal(),
            TestSeparatorV2000PV = data.WellheadParameter.TestSeparatorV2000PointValue.ToDecimal(),
            SandFilterS0400Status = data.WellheadParameter.SandFilterS0400.Trim(),
        };

        // As in the injection method, only the five data fields are overwritten, and Date and Id
        // of the stored row stay unchanged.
        if (matchingData != null)
        {
            matchingData.StationRecyclePV2015 = tempData.StationRecyclePV2015;
            matchingData.StationRecyclePV2015Control = tempData.StationRecyclePV2015Control;
            matchingData.ProductionSeparatorV2010PV = tempData.ProductionSeparatorV2010PV;
            matchingData.TestSeparatorV2000PV = tempData.TestSeparatorV2000PV;
            matchingData.SandFilterS0400Status = tempData.SandFilterS0400Status;

            result = await _dailyWellHeadAndSeparationSystemService.UpdateAsync(matchingData, matchingData.Id);
        }
        else
        {
            result = await _dailyWellHeadAndSeparationSystemService.InsertAsync(tempData);
        }

        return result != null;
    }

    /// <summary>
    /// Keeps one row per cooler per date, for E-0420 and E-0430. Each incoming cooler is updated if
    /// a stored row for the same date has the same name and inserted otherwise.
    /// </summary>
    private async Task<bool> ProcessDailyWellStreamCoolerDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Well Stream Cooler Data for {Date}",
            data.MessageIdentifier);

        DailyWellStreamCooler? result = null;

        var reportDate = _helper
            .ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyWellStreamCoolerDataAsync), data.MessageIdentifier.Trim());

            return false;
        }

        // Loads every row stored for the date, so that the name matching below runs in memory on
        // this list.
        var matchingData = await _dailyWellStreamCoolerService.Get()
            .Where(dailyWellStreamCooler => dailyWellStreamCooler.Date == reportDate)
            .ToListAsync();

        // The list order fixes the order of the service calls, and so which call's result the
        // method returns.
        var tempDatas = new List<DailyWellStreamCooler>
        {
            new DailyWellStreamCooler
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                WellStreamCoolerName = "E-0420",
                WellStreamCoolerTemparature = data.WellheadParameter.WellStreamCooler_E0420.ToDecimal(),
            },
            new DailyWellStreamCooler
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                WellStreamCoolerName = "E-0430",
                WellStreamCoolerTemparature = data.WellheadParameter.WellStreamCooler_E0430.ToDecimal(),
            },
        };

        // With no stored rows for the date, the else branch inserts both coolers. That gives the
        // same outcome this loop would give if no name matched.
        if (matchingData.Count > 0)
        {
            foreach (var tempData in tempDatas)
            {
                // The name comparison is exact and case-sensitive. A stored row under a
                // differently written name, such as E0420, is left untouched, and a second row is
                // inserted beside it.
                var matchedData = matchingData
                    .Where(x => x.WellStreamCoolerName == tempData.WellStreamCoolerName)
                    .FirstOrDefault();

                if (matchedData != null)
                {
                    // Reassigns the name the row was just matched on, so only the temperature
                    // actually changes.
                    matchedData.WellStreamCoolerName = tempData.WellStreamCoolerName;
                    matchedData.WellStreamCoolerTemparature = tempData.WellStreamCoolerTemparature;

                    result = await _dailyWellStreamCoolerService.UpdateAsync(matchedData, matchedData.Id);
                }
                else
                {
                    // For example, if only E-0420 is stored for the date, E-0420 is updated and
                    // E-0430 is inserted here.
                    result = await _dailyWellStreamCoolerService.InsertAsync(tempData);
                }
            }
        }
        else
        {
            // Inserts both coolers in list order, E-0420 and then E-0430.
            foreach (var tempData in tempDatas)
            {
                result = await _dailyWellStreamCoolerService.InsertAsync(tempData);
            }
        }

        // Only the last call's result is checked. In the example above, the return value reflects
        // the E-0430 insert, and an earlier null result would go unnoticed.
        return result != null;
    }

    /// <summary>
    /// Keeps one status row per glycol pump per date, for the four pumps P-9525, P-9530, P-9625 and
    /// P-9630. It uses the same name-matched update-or-insert pattern as the cooler method.
    /// </summary>
    private async Task<bool> ProcessDailyGlycolPumpDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Glycol Pump Data for {Date}",
            data.MessageIdentifier);

        DailyGlycolPump? result = null;

        var reportDate = _helper
            .ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyGlycolPumpDataAsync), data.MessageIdentifier.Trim());

            return false;
        }

        var matchingData = await _dailyGlycolPumpService.Get()
            .Where(dailyGlycolPump => dailyGlycolPump.Date == reportDate)
            .ToListAsync();

        // Each pump status is trimmed directly from the GlycolRegenerationSystem section, so a
        // null status there would throw before any storage call is made.
        var tempDatas = new List<DailyGlycolPump>
        {
            new DailyGlycolPump
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                GlycolPumpName = "Glycol Pump P-9525",
                Status = data.GlycolRegenerationSystem.GlycolPumpP9525.Trim(),
            },
            new DailyGlycolPump
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                GlycolPumpName = "Glycol Pump P-9530",
                Status = data.GlycolRegenerationSystem.GlycolPumpP9530.Trim(),
            },
            new DailyGlycolPump
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                GlycolPumpName = "Glycol Pump P-9625",
                Status = data.GlycolRegenerationSystem.GlycolPumpP9625.Trim(),
            },
            new DailyGlycolPump
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                GlycolPumpName = "Glycol Pump P-9630",
                Status = data.GlycolRegenerationSystem.GlycolPumpP9630.Trim(),
            },
        };

        // For example, if only P-9525 and P-9530 are stored for the date, those two are updated
        // and P-9625 and P-9630 are inserted. Stored rows whose names match none of the four are
        // neither changed nor removed.
        if (matchingData.Count > 0)
        {
            foreach (var tempData in tempDatas)
            {
                var matchedData = matchingData
                    .Where(x => x.GlycolPumpName == tempData.GlycolPumpName)
                    .FirstOrDefault();

                if (matchedData != null)
                {
                    // The name is rewritten with the value it already matched, so only Status
                    // changes on the stored row.
                    matchedData.GlycolPumpName = tempData.GlycolPumpName;
                    matchedData.Status = tempData.Status;

                    result = await _dailyGlycolPumpService.UpdateAsync(matchedData, matchedData.Id);
                }
                else
                {
                    result = await _dailyGlycolPumpService.InsertAsync(tempData);
                }
            }
        }
        else
        {
            foreach (var tempData in tempDatas)
            {
                result = await _dailyGlycolPumpService.InsertAsync(tempData);
            }
        }

        // The result comes from the P-9630 call alone, because it is last in the list, so a
        // failure on any earlier pump does not turn the return value false.
        return result != null;
    }
}
