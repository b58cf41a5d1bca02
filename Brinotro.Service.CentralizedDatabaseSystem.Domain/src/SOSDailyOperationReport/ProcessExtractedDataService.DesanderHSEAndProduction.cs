/*
 * Turns one parsed daily operation report detail into dated records: sand disposal desander, HSE,
 * HIP production, SK10 production and FPSO Helang production. Each routine trims
 * MessageIdentifier, converts it to a date with DateTimeFormat through _helper, and logs and stops
 * without writing if that gives null. Otherwise it looks up the first record with that exact Date,
 * builds a fresh object from the report, and either copies chosen fields onto the found record and
 * calls UpdateAsync with its Id, or calls InsertAsync. The desander routine also reads the
 * previous day's record and may write the desander note onto the CombinedDailyReport for the same
 * date first.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public partial class ProcessExtractedDataService
    : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>,
        IProcessExtractedDataService<SOSDailyOperationReport>
{
    /// <summary>
    /// Upserts the desander record for the report date by merging three sources: an existing record
    /// for that date, the record for the day before, and the wellhead DesanderActivities text. In
    /// most fields an existing same-day value wins, then a value derived from the text, then the
    /// previous day's value, so running the same report again keeps what is already stored.
    /// </summary>
    private async Task ProcessDailySandDisposalDesanderDataAsync(
        SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation(
            "Start process Daily Sand Disposal Desander Data for {Date}",
            data.MessageIdentifier
        );

        // The date is the only key used for matching rows, so a null here means nothing can be
        // matched and the method returns before any read or write.
        var reportDate = _helper.ConvertToDateTimeOffset(
            data.MessageIdentifier.Trim(),
            DateTimeFormat
        );
        if (reportDate == null)
        {
            // This is logged at Information level, and the caller gets no signal, because the
            // method returns a plain Task.
            _logger.LogInformation(
                "Method={Method} Invalid date value {date}",
                nameof(ProcessDailySandDisposalDesanderDataAsync),
                data.MessageIdentifier.Trim()
            );
            return;
        }

        // Only the first row whose Date equals reportDate is used; any other row with the same
        // date is neither read nor updated.
        var dailySandDisposalDesanderData =
            await _dailySandDisposalDesanderService
                .Get()
                .Where(dailyHealthSafetyEnvironment => dailyHealthSafetyEnvironment.Date == reportDate)
                .FirstOrDefaultAsync();

        // The previous day's row supplies fallbacks: the desander name, a status when today's is
        // blank, jetting and disposal dates, and the base for the accumulated sand total.
        var dailySandDisposalDesanderPreviousDayData =
            await _dailySandDisposalDesanderService
                .Get()
                .Where(
                    (dailyHealthSafetyEnvironment) =>
                        dailyHealthSafetyEnvironment.Date == reportDate.Value.AddDays(-1)
                )
                .FirstOrDefaultAsync();

        // CombinedDailyReport for Notes
        var combinedDailyReport = await _combinedDailyReportService
            .Get()
            .Where(x => x.Date == reportDate)
            .FirstOrDefaultAsync();

        // Stays null unless the activity text is present and is not "NIL"; whether it has a value
        // picks the branch for AccumulatedSandDisposed and DrumCollectedNumber below.
        decimal? desanderDrumCollectedNumber = null;

        // Null, whitespace-only and "NIL" in any letter case all count as no desander activity, so
        // the combined report note is left as it is.
        if (
            !string.IsNullOrWhiteSpace(data.WellheadParameter.DesanderActivities)
            && !data.WellheadParameter.DesanderActivities.Equals(
                "NIL",
                StringComparison.OrdinalIgnoreCase
            )
        )
        {
            // A missing combined report for the date is created here with only its Date and this
            // one note set.
            if (combinedDailyReport == null)
            {
                var newCombinedDailyReport = new CombinedDailyReport()
                {
                    Date = (DateTimeOffset)reportDate,
                    SandDisposalDesanderNotes = new SectionNote[]
                    {
                        new() { Note = data.WellheadParameter.DesanderActivities },
                    },
                };
                await _combinedDailyReportService.InsertAsync(newCombinedDailyReport);
            }
            else
            {
                // The whole notes array is replaced with a single note, so notes already stored in
                // this section for the date are dropped, not appended to.
                combinedDailyReport.SandDisposalDesanderNotes = new SectionNote[]
                {
                    new() { Note = data.WellheadParameter.DesanderActivities },
                };
                await _combinedDailyReportService.UpdateAsync(combinedDailyReport, combinedDailyReport.Id);
            }

            // The drum count comes from the activity text. Worked example with no same-day row:
            // previous AccumulatedSandDisposed 40 and a parsed 3 give 43 and DrumCollectedNumber
            // 3. With a previous total of null, GetValueOrDefault makes it 0 + 3 = 3. If a
            // same-day row already holds 45, it stays 45.
            desanderDrumCollectedNumber = CheckDesanderActivityString(
                data.WellheadParameter.DesanderActivities
            );
        }

        // Create Sand Disposal Desander object
        var dailySandDisposalDesanderObj = new DailySandDisposalDesander()
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            SandDisposalDesanderName = dailySandDisposalDesanderPreviousDayData?.SandDisposalDesanderName,
            Status = string.IsNullOrWhiteSpace(dailySandDisposalDesanderData?.Status)
                ? dailySandDisposalDesanderPreviousDayData?.Status
                : dailySandDisposalDesanderData?.Status,
            LastSandJettingDate =
                dailySandDisposalDesanderData?.LastSandJettingDate
                ?? (
                    string.IsNullOrEmpty(data.WellheadParameter.DesanderActivities)
                    || data.WellheadParameter.DesanderActivities.Equals(
                        "NIL",
                        StringComparison.OrdinalIgnoreCase
                    )
                        ? dailySandDisposalDesanderPreviousDayData?.LastSandJettingDate
                        : reportDate
                ),
            NextSandJettingDate =
                dailySandDisposalDesanderData?.NextSandJettingDate
                ?? dailySandDisposalDesanderPreviousDayData?.NextSandJettingDate,
            EastClusterJettingCycleNumber = 1,
            WestClusterJettingCycleNumber = 1,
            LastSandDisposalDate =
                dailySandDisposalDesanderData?.LastSandDisposalDate
                ?? dailySandDisposalDesanderPreviousDayData?.LastSandDisposalDate,
            AccumulatedSandDisposed =
                dailySandDisposalDesanderData?.AccumulatedSandDisposed
                ?? (
                    desanderDrumCollectedNumber.HasValue
                        ? (dailySandDisposalDesanderPreviousDayData?.AccumulatedSandDisposed).GetValueOrDefault()
                            + desanderDrumCollectedNumber.GetValueOrDefault()
                        : dailySandDisposalDesanderPreviousDayData?.AccumulatedSandDisposed
                ),
            DrumCollectedNumber =
                dailySandDisposalDesanderData?.DrumCollectedNumber
                ?? (
                    desanderDrumCollectedNumber.HasValue
                        ? desanderDrumCollectedNumber
                        : dailySandDisposalDesanderPreviousDayData?.DrumCollectedNumber
                ),
            HighestMercuryReading = 0,
        };

        // The object built above already prefers the found row's own non-null values, so copying
        // its fields back keeps them. SandDisposalDesanderName and Date are not copied onto the
        // found row. The jetting cycle numbers are set to 1 and HighestMercuryReading to 0 on
        // every run.
        if (dailySandDisposalDesanderData != null)
        {
            dailySandDisposalDesanderData.Status = dailySandDisposalDesanderObj.Status;
            dailySandDisposalDesanderData.LastSandJettingDate =
                dailySandDisposalDesanderObj.LastSandJettingDate;
            dailySandDisposalDesanderData.NextSandJettingDate =
                dailySandDisposalDesanderObj.NextSandJettingDate;
            dailySandDisposalDesanderData.EastClusterJettingCycleNumber =
                dailySandDisposalDesanderObj.EastClusterJettingCycleNumber;
            dailySandDisposalDesanderData.WestClusterJettingCycleNumber =
                dailySandDisposalDesanderObj.WestClusterJettingCycleNumber;
            dailySandDisposalDesanderData.LastSandDisposalDate =
                dailySandDisposalDesanderObj.LastSandDisposalDate;
            dailySandDisposalDesanderData.AccumulatedSandDisposed =
                dailySandDisposalDesanderObj.AccumulatedSandDisposed;
            dailySandDisposalDesanderData.DrumCollectedNumber =
                dailySandDisposalDesanderObj.DrumCollectedNumber;
            dailySandDisposalDesanderData.HighestMercuryReading =
                dailySandDisposalDesanderObj.HighestMercuryReading;
            // The found row is passed back with its own Id, so the update targets that row and
            // does not add a second row for the date.
            await _dailySandDisposalDesanderService.UpdateAsync(
                dailySandDisposalDesanderData,
                dailySandDisposalDesanderData.Id
            );
        }
        else
        {
            // A new row takes its SandDisposalDesanderName from the previous day's record, so it
            // is null when there was no record the day before.
            await _dailySandDisposalDesanderService.InsertAsync(dailySandDisposalDesanderObj);
        }
    }

    /// <summary>
    /// Upserts the HSE record for the report date and returns true only when the insert or update
    /// call returns a non-null entity. It returns false when the date cannot be read.
    /// </summary>
    private async Task<bool> ProcessDailyHealthSafetyEnvironmentDataAsync(
        SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation(
            "Start process Daily Health Safety Environment Data for {Date}",
            data.MessageIdentifier
        );

        // Stays null if the date check returns early. Otherwise it holds whatever the service
        // returns, and that decides the result.
        DailyHealthSafetyEnvironment? upserted = null;
        var reportDate = _helper.ConvertToDateTimeOffset(
            data.MessageIdentifier.Trim(),
            DateTimeFormat
        );
        if (reportDate == null)
        {
            _logger.LogInformation(
                "Method={Method} Invalid date value {date}",
                nameof(ProcessDailyHealthSafetyEnvironmentDataAsync),
                data.MessageIdentifier.Trim()
            );
            // Returning false here lets the caller tell an unreadable date apart from a completed
            // upsert.
            return false;
        }

        // Check existing data if any
        var healthSafetyEnvironmentData =
            await _dailyHSEService
                .Get()
                .Where(dailyHealthSafetyEnvironment => dailyHealthSafetyEnvironment.Date == reportDate)
                .FirstOrDefaultAsync();

        // Create HSE object
        var healthSafetyEnvironmentObj = new DailyHealthSafetyEnvironment()
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            LastDrillExerciseConducted = data.HSERelatedIssue.DrillExcirseDate.ToDateTimeOffsetUTC(),
        };

        // On update, only LastDrillExerciseConducted is copied from the report, so any other HSE
        // fields on the stored row keep their values.
        if (healthSafetyEnvironmentData != null) // Update
        {
            healthSafetyEnvironmentData.LastDrillExerciseConducted =
                healthSafetyEnvironmentObj.LastDrillExerciseConducted;
            // The service's return value is kept so that a null result from the update is reported
            // to the caller as false.
            upserted = await _dailyHSEService.UpdateAsync(
                healthSafetyEnvironmentData,
                healthSafetyEnvironmentData.Id
            );
        }
        else // Create
        {
            upserted = await _dailyHSEService.InsertAsync(healthSafetyEnvironmentObj);
        }

        return upserted != null;
    }

    /// <summary>
    /// Upserts the HIP production figures for the report date, converting each report string with
    /// ToDecimal. It returns true only when the service returns a non-null entity.
    /// </summary>
    private async Task<bool> ProcessDailyHIPProductionDataAsync(
        SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation(
            "Start process Daily HIP Production Data for {Date}",
            data.MessageIdentifier
        );

        DailyHIPProduction? upserted = null;
        var reportDate = _helper.ConvertToDateTimeOffset(
            data.MessageIdentifier.Trim(),
            DateTimeFormat
        );
        if (reportDate == null)
        {
            _logger.LogInformation(
                "Method={Method} Invalid date value {date}",
                nameof(ProcessDailyHIPProductionDataAsync),
                data.MessageIdentifier.Trim()
            );
            // This is the same early exit as the other routines. Nothing is read or written when
            // the date cannot be read.
            return false;
        }

        // Check existing data if any
        var dailyHIPProductionData = await _dailyHIPProductionService
            .Get()
            .Where(dailyHIPProduction => dailyHIPProduction.Date == reportDate)
            .FirstOrDefaultAsync();

        // Create HIP Production object
        var dailyHIPProductionObj = new DailyHIPProduction()
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            HIPCumulativeGasExport = data.ProductionAndTrending.TotalHelangGasExport.ToDecimal(),
            HIPCumulativeCondensateExport = data.ProductionAndTrending.HelangCondesateExport.ToDecimal(),
            HIPCumulativeWaterProduction = data
                .ProductionAndTrending
                .ProducedWater24hrsReading.ToDecimal(),
            FuelGas = data.ProductionAndTrending.TotalFuelGasConsumption.ToDecimal(),
            HPVent = data.ProductionAndTrending.HPGasVent.ToDecimal(),
            LPVent = data.ProductionAndTrending.LPGasVent.ToDecimal(),
            WaterContentInGas = data.ProductionAndTrending.WaterInDewPoint.ToDecimal(),
            WaterContentInGasRemark = "Shaw Meter : Nil",
            CondensateWaterCutMeterPercentage = data
                .ProductionAndTrending
                .WaterInCondensatePercentage.ToDecimal(),
            CondensateWaterCutMeterRemark = "QT-3030/3130 Average",
            CondensateWaterCutMeterPPM = data.ProductionAndTrending.WaterInCondensatePPM.ToDecimal(),
            OilInWaterReading = data.ProductionAndTrending.OilInWaterOnlineAnalyzerReading.ToDecimal(),
        };

        // Every numeric field is overwritten with the report's values, unlike the desander
        // routine, which keeps existing values. The two fixed remark strings are set only on
        // insert and are not copied here, so a stored row keeps its remarks.
        if (dailyHIPProductionData != null) // Update
        {
            dailyHIPProductionData.HIPCumulativeGasExport = dailyHIPProductionObj.HIPCumulativeGasExport;
            dailyHIPProductionData.HIPCumulativeCondensateExport =
                dailyHIPProductionObj.HIPCumulativeCondensateExport;
            dailyHIPProductionData.HIPCumulativeWaterProduction =
                dailyHIPProductionObj.HIPCumulativeWaterProduction;
            dailyHIPProductionData.FuelGas = dailyHIPProductionObj.FuelGas;
            dailyHIPProductionData.HPVent = dailyHIPProductionObj.HPVent;
            dailyHIPProductionData.LPVent = dailyHIPProductionObj.LPVent;
            dailyHIPProductionData.WaterContentInGas = dailyHIPProductionObj.WaterContentInGas;
            dailyHIPProductionData.CondensateWaterCutMeterPercentage =
                dailyHIPProductionObj.CondensateWaterCutMeterPercentage;
            dailyHIPProductionData.CondensateWaterCutMeterPPM =
                dailyHIPProductionObj.CondensateWaterCutMeterPPM;
            dailyHIPProductionData.OilInWaterReading = dailyHIPProductionObj.OilInWaterReading;
            upserted = await _dailyHIPProductionService.UpdateAsync(
                dailyHIPProductionData,
                dailyHIPProductionData.Id
            );
        }
        else // Insert
        {
            // A newly inserted row gets the fixed remarks "Shaw Meter : Nil" and "QT-3030/3130
            // Average" along with the converted figures.
            upserted = await _dailyHIPProductionService.InsertAsync(dailyHIPProductionObj);
        }

        return upserted != null;
    }

    /// <summary>
    /// Upserts the SK10 gas export figures for the report date from two report values. It returns
    /// true only when the service returns a non-null entity.
    /// </summary>
    private async Task<bool> ProcessDailySK10ProductionDataAsync(
        SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation(
            "Start process Daily SK10 Production Data for {Date}",
            data.MessageIdentifier
        );

        DailySK10Production? upserted = null;
        var reportDate = _helper.ConvertToDateTimeOffset(
            data.MessageIdentifier.Trim(),
            DateTimeFormat
        );
        if (reportDate == null)
        {
            _logger.LogInformation(
                "Method={Method} Invalid date value {date}",
                nameof(ProcessDailySK10ProductionDataAsync),
                data.MessageIdentifier.Trim()
            );
            return false;
        }

        // Check existing data if any
        var dailySK10ProductionData = await _dailySK10ProductionService
            .Get()
            .Where((dailySK10Production) => dailySK10Production.Date == reportDate)
            .FirstOrDefaultAsync();

        // Create SK10 Production object
        var dailyHIPProductionObj = new DailySK10Production()
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            SK10CumulativeGasExport = data.ProductionAndTrending.TotalHelangAndFPSOGasExport.ToDecimal(),
            SK10GasExportGODCPlan = data.ProductionAndTrending.GasExportGPDSPlan.ToDecimal(),
        };

        // On update, only the cumulative gas export and the plan value are replaced, and the row's
        // Date and Id stay as stored.
        if (dailySK10ProductionData != null) // Update
        {
            dailySK10ProductionData.SK10CumulativeGasExport = dailyHIPProductionObj.SK10CumulativeGasExport;
            dailySK10ProductionData.SK10GasExportGODCPlan = dailyHIPProductionObj.SK10GasExportGODCPlan;
            upserted = await _dailySK10ProductionService.UpdateAsync(
                dailySK10ProductionData,
                dailySK10ProductionData.Id
            );
        }
        else // Insert
        {
            // The object in dailyHIPProductionObj is a DailySK10Production, and it is inserted
            // whole when no row exists for the date.
            upserted = await _dailySK10ProductionService.InsertAsync(dailyHIPProductionObj);
        }

        return upserted != null;
    }

    /// <summary>
    /// Upserts the FPSO Helang production record for the report date. Like the desander routine it
    /// returns a plain Task, so callers get no success flag.
    /// </summary>
    private async Task ProcessDailyFPSOProductionDataAsync(
        SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default
    )
    {
        _logger.LogInformation(
            "Start process Daily FPSO Production Data for {Date}",
            data.MessageIdentifier
        );

        var reportDate = _helper.ConvertToDateTimeOffset(
            data.MessageIdentifier.Trim(),
            DateTimeFormat
        );
        // When the date cannot be read, the method logs and returns without touching
        // _dailyFPSOProductionService.
        if (reportDate == null)
        {
            _logger.LogInformation(
                "Method={Method} Invalid date value {date}",
                nameof(ProcessDailyFPSOProductionDataAsync),
                data.MessageIdentifier.Trim()
            );
            return;
        }

        // Check existing data if any
        var dailyFPSOHelangProductionData = await _dailyFPSOProductionService
            .Get()
            .Where((dailyFPSOProduction) => dailyFPSOProduction.Date == reportDate)
            .FirstOrDefaultAsync();

        // Create FPSO Helang Production object
        var dailyFPSOHelangProductionObj = new DailyFPSOHelangProduction()
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            EstimatedHIPCrudeToFPSO = data.ProductionAndTrending.HIPCrudeToFPSO.ToDecimal(),
            EstimatedLWPCrudeToFPSO = data.ProductionAndTrending.LWPCrudeToFPSO.ToDecimal(),
            HIPCondyDivertToFPSO = data.ProductionAndTrending.CumulativeHIPCondyDivertToFPSO.ToDecimal(),
        };

        // On update, only the three crude and condensate figures from the report are replaced.
        // Other fields on the stored row keep their values.
        if (dailyFPSOHelangProductionData != null) // Update
        {
            dailyFPSOHelangProductionData.EstimatedHIPCrudeToFPSO =
                dailyFPSOHelangProductionObj.EstimatedHIPCrudeToFPSO;
            dailyFPSOHelangProductionData.EstimatedLWPCrudeToFPSO =
                dailyFPSOHelangProductionObj.EstimatedLWPCrudeToFPSO;
            dailyFPSOHelangProductionData.HIPCondyDivertToFPSO =
                dailyFPSOHelangProductionObj.HIPCondyDivertToFPSO;
            await _dailyFPSOProductionService.UpdateAsync(
                dailyFPSOHelangProductionData,
                dailyFPSOHelangProductionData.Id
            );
        }
        else // Insert
        {
            // With no row for the date, the new object is inserted carrying the report date and
            // the three converted figures.
            await _dailyFPSOProductionService.InsertAsync(dailyFPSOHelangProductionObj);
        }
    }
}
