/*
 * Builds a typed DailyOilMetering from one extracted daily oil metering report and stores it on
 * the revision-0 daily HIP fiscal metering report, which is dated one day before the reading.
 * UpsertExtractedDataAsync wraps ProcessDailyOilMeteringDataAsync with logging and rethrows any
 * failure. ProcessDailyOilMeteringDataAsync parses the date, fills the totals, current process and
 * flow-weighted sections through the Calculate helpers, then looks up the fiscal report. An
 * approved fiscal report is left alone. Otherwise the oil section goes into a new Initial report
 * or replaces the section already stored. The user identity's name is set to the source file path
 * before anything is written.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport;

/// <summary>
/// The generic service provides the query, insert and update for fiscal report rows. The helper is
/// used only to parse the report date.
/// </summary>
public class ProcessExtractedDataService(System.IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity, Core.Domain.OData.Services.IGenericService<DailyHIPFiscalMeteringReport> dailyHIPFiscalMeteringReportService) : IProcessExtractedDataService<Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMeteringReport>
{
  private readonly System.IServiceProvider _serviceProvider = serviceProvider;
  private readonly Microsoft.Extensions.Logging.ILogger<ProcessExtractedDataService> _logger = logger;
  private readonly IUserIdentity _userIdentity = userIdentity;
  private readonly Core.Domain.OData.Services.IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
  private Helper _helper = helper;

  /// <summary>
  /// Day comes before month, neither is zero-padded, the year has four digits, and a time of day
  /// follows.
  /// </summary>
  const string DateTimeFormat = "d/M/yyyy HH:mm:ss";

  /// <summary>
  /// Completes with true for every model, so no field is checked here before an upsert.
  /// </summary>
  public Task<bool> ValidateAsync(Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMeteringReport model, System.Threading.CancellationToken cancellationToken = default)
  {
    return Task.FromResult(true);
  }

  /// <summary>
  /// Returns true whenever processing ends without an exception. That includes the early returns
  /// for an unparseable date or an approved fiscal report, so true does not mean anything was
  /// saved.
  /// </summary>
  public async Task<bool> UpsertExtractedDataAsync(Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMeteringReport model,
      System.Threading.CancellationToken cancellationToken = default)
  {
    try
    {
      _logger.LogInformation("Start process extracted data for report {report}", nameof(DailyOilMeteringReport));

      await ProcessDailyOilMeteringDataAsync(model!, cancellationToken);
    }
    catch (System.Exception ex)
    {
      _logger.LogError(ex, nameof(UpsertExtractedDataAsync));

      // A bare throw keeps the original stack trace. The caller gets the same exception after it
      // has been logged here.
      throw;
    }

    _logger.LogInformation("Done process extracted data for report {report}", nameof(DailyOilMeteringReport));

    return true;
  }

  private async Task ProcessDailyOilMeteringDataAsync(DailyOilMeteringReport data, CancellationToken cancellationToken = default)
  {
    // Set before any insert or update, so anything that reads the identity during this call sees
    // the source file path.
    _userIdentity.UniqueName = data.FilePath!;

    // The format uses "HH", a 24-hour hour, so readings from 00:00 to 23:59 all parse; only the
    // date part is kept below.
    var extractedDate = _helper.ConvertToDateTimeOffsetWithoutTimezone(data.Date!, DateTimeFormat);

    // When the date cannot be parsed, nothing is stored and the method just returns. The caller
    // still reports success.
    if (!extractedDate.HasValue)
    {
      _logger.LogError("Unable to convert date value {extractedDate} | {DateFormat}", data.Date, DateTimeFormat);

      return;
    }

    // Only the calendar date of the reading is kept. LastModifiedDate is in UTC, and the workspace
    // file id links the section back to its source file.
    var report = new Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMetering
    {
      Date = extractedDate.Value.Date,
      LastModifiedDate = System.DateTime.UtcNow,
      DailyOilMeteringReportWorkspaceFileId = data.DailyOilMeteringReportWorkspaceFileId
    };

    // The same helper fills both the cumulative and the daily totals. Each Calculate call writes
    // into a sub-object of report in place instead of returning a new one.
    CalculateDailyOilMeteringTotal(report.CumulativeTotal, data.CumulativeTotals);
    CalculateDailyOilMeteringTotal(report.DailyTotal, data.DailyTotals);
    CalculateDailyOilMeteringCurrentProcessData(report.CurrentProcessData, data.CurrentProcessData);
    CalculateDailyOilMeteringFlowWeightedData(report.FlowWeightedData, data.FlowWeightedData);

    //check hipFiscalMeteringReport if exists
    var hipFiscalMeteringReportDate = report.Date.AddDays(-1);
    // The fiscal report date is one day before the reading: a reading on the 2nd of a month lands
    // on the report for the 1st, and AddDays carries this across month and year ends. Only
    // revision 0 is matched, and the unique Date and Revision index means at most one row can
    // match.
    var hipFiscalMeteringReport = await this._dailyHIPFiscalMeteringReportService.Get()
        .Where(x => x.Date == hipFiscalMeteringReportDate && x.Revision == 0)
        .FirstOrDefaultAsync();

    // For an approved report the freshly built oil section is dropped. It is not saved anywhere,
    // and the stored report keeps its earlier oil data.
    if (hipFiscalMeteringReport is not null && hipFiscalMeteringReport.Status == DailyHIPFiscalMeteringReportStatus.Approved)
    {
      //skip
      this._logger.LogInformation("Unable to process data for report {Date} because it is already approved.", hipFiscalMeteringReportDate);

      return;
    }

    if (hipFiscalMeteringReport is null)
    {
      // A new report starts in Initial status as revision 0 and the latest one. Its other sections
      // stay null until other sources fill them.
      hipFiscalMeteringReport = new DailyHIPFiscalMeteringReport
      {
        Date = hipFiscalMeteringReportDate,
        Status = DailyHIPFiscalMeteringReportStatus.Initial,
        Revision = 0,
        IsLatest = true,
        DailyOilMetering = report
      };

      await this._dailyHIPFiscalMeteringReportService.InsertAsync(hipFiscalMeteringReport);
    }
    else
    {
      // Replaces the whole oil section while leaving the gas, mass component, chromatography,
      // approval and evaluation columns as read. This branch runs for any status other than
      // Approved.
      hipFiscalMeteringReport.DailyOilMetering = report;
      hipFiscalMeteringReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;
      await this._dailyHIPFiscalMeteringReportService.UpdateAsync(hipFiscalMeteringReport, hipFiscalMeteringReport.Id);
    }
  }

  /// <summary>
  /// Copies each unit label and converts each stream and station value. For every quantity it also
  /// derives a calculated station value as stream 1 plus stream 2, which is stored next to the
  /// station value taken from the file.
  /// </summary>
  private void CalculateDailyOilMeteringTotal(OilMeteringTotal oilMeteringTotal, ExtractedOilMeteringTotal data)
  {
    oilMeteringTotal.MassUnit = data.MassUnit;
    oilMeteringTotal.MassStream1 = data.MassStream1.ToDecimal();
    oilMeteringTotal.MassStream2 = data.MassStream2.ToDecimal();
    oilMeteringTotal.MassStation = data.MassStation.ToDecimal();
    // A missing stream counts as zero. With stream 1 at 120.5 and stream 2 null, the calculated
    // station is 120.5. With both null it is 0, not null.
    oilMeteringTotal.MassCalculatedStation = (oilMeteringTotal.MassStream1 ?? 0) + (oilMeteringTotal.MassStream2 ?? 0);
    oilMeteringTotal.StdVolumeSM3Unit = data.StdVolumeSM3Unit;
    oilMeteringTotal.StdVolumeSM3Stream1 = data.StdVolumeSM3Stream1.ToDecimal();
    oilMeteringTotal.StdVolumeSM3Stream2 = data.StdVolumeSM3Stream2.ToDecimal();
    oilMeteringTotal.StdVolumeSM3Station = data.StdVolumeSM3Station.ToDecimal();
    oilMeteringTotal.StdVolumeSM3CalculatedStation = (oilMeteringTotal.StdVolumeSM3Stream1 ?? 0) + (oilMeteringTotal.StdVolumeSM3Stream2 ?? 0);
    oilMeteringTotal.StdVolumeBBLUnit = data.StdVolumeBBLUnit;
    oilMeteringTotal.StdVolumeBBLStream1 = data.StdVolumeBBLStream1.ToDecimal();
    oilMeteringTotal.StdVolumeBBLStream2 = data.StdVolumeBBLStream2.ToDecimal();
    oilMeteringTotal.StdVolumeBBLStation = data.StdVolumeBBLStation.ToDecimal();
    oilMeteringTotal.StdVolumeBBLCalculatedStation = (oilMeteringTotal.StdVolumeBBLStream1 ?? 0) + (oilMeteringTotal.StdVolumeBBLStream2 ?? 0);
    oilMeteringTotal.GrossVolumeM3Unit = data.GrossVolumeM3Unit;
    oilMeteringTotal.GrossVolumeM3Stream1 = data.GrossVolumeM3Stream1.ToDecimal();
    oilMeteringTotal.GrossVolumeM3Stream2 = data.GrossVolumeM3Stream2.ToDecimal();
    oilMeteringTotal.GrossVolumeM3Station = data.GrossVolumeM3Station.ToDecimal();
    oilMeteringTotal.GrossVolumeM3CalculatedStation = (oilMeteringTotal.GrossVolumeM3Stream1 ?? 0) + (oilMeteringTotal.GrossVolumeM3Stream2 ?? 0);
  }

  /// <summary>
  /// Copies stream status, units and the stream 1, stream 2 and station values for each quantity.
  /// Unlike the totals, no station value is derived here, so station figures come only from the
  /// extracted data.
  /// </summary>
  private void CalculateDailyOilMeteringCurrentProcessData(CurrentProcessData currentProcessData, ExtractedCurrentProcessData data)
  {
    currentProcessData.StatusStream1 = data.StatusStream1;
    currentProcessData.StatusStream2 = data.StatusStream2;
    currentProcessData.MassUnit = data.MassUnit;
    currentProcessData.MassStream1 = data.MassStream1.ToDecimal();
    currentProcessData.MassStream2 = data.MassStream2.ToDecimal();
    currentProcessData.MassStation = data.MassStation.ToDecimal();
    currentProcessData.StdVolumeUnit = data.StdVolumeUnit;
    currentProcessData.StdVolumeStream1 = data.StdVolumeStream1.ToDecimal();
    currentProcessData.StdVolumeStream2 = data.StdVolumeStream2.ToDecimal();
    currentProcessData.StdVolumeStation = data.StdVolumeStation.ToDecimal();
    currentProcessData.GrossVolumeUnit = data.GrossVolumeUnit;
    currentProcessData.GrossVolumeStream1 = data.GrossVolumeStream1.ToDecimal();
    currentProcessData.GrossVolumeStream2 = data.GrossVolumeStream2.ToDecimal();
    currentProcessData.GrossVolumeStation = data.GrossVolumeStation.ToDecimal();
    currentProcessData.PressureUnit = data.PressureUnit;
    currentProcessData.PressureStream1 = data.PressureStream1.ToDecimal();
    currentProcessData.PressureStream2 = data.PressureStream2.ToDecimal();
    currentProcessData.PressureStation = data.PressureStation.ToDecimal();
    currentProcessData.TemperatureUnit = data.TemperatureUnit;
    currentProcessData.TemperatureStream1 = data.TemperatureStream1.ToDecimal();
    currentProcessData.TemperatureStream2 = data.TemperatureStream2.ToDecimal();
    currentProcessData.TemperatureStation = data.TemperatureStation.ToDecimal();
    currentProcessData.MeterDensityUnit = data.MeterDensityUnit;
    currentProcessData.MeterDensityStream1 = data.MeterDensityStream1.ToDecimal();
    currentProcessData.MeterDensityStream2 = data.MeterDensityStream2.ToDecimal();
    currentProcessData.MeterDensityStation = data.MeterDensityStation.ToDecimal();
    currentProcessData.BaseDensityUnit = data.BaseDensityUnit;
    currentProcessData.BaseDensityStream1 = data.BaseDensityStream1.ToDecimal();
    currentProcessData.BaseDensityStream2 = data.BaseDensityStream2.ToDecimal();
    currentProcessData.BaseDensityStation = data.BaseDensityStation.ToDecimal();
    currentProcessData.KFactorUnit = data.KFactorUnit;
    currentProcessData.KFactorStream1 = data.KFactorStream1.ToDecimal();
    currentProcessData.KFactorStream2 = data.KFactorStream2.ToDecimal();
    currentProcessData.KFactorStation = data.KFactorStation.ToDecimal();
    currentProcessData.MFactorUnit = data.MFactorUnit;
    currentProcessData.MFactorStream1 = data.MFactorStream1.ToDecimal();
    currentProcessData.MFactorStream2 = data.MFactorStream2.ToDecimal();
    currentProcessData.MFactorStation = data.MFactorStation.ToDecimal();
  }

  /// <summary>
  /// The current day and the previous day go through the same per-day helper. After that, the daily
  /// average, minimum and maximum values are copied with their units.
  /// </summary>
  private void CalculateDailyOilMeteringFlowWeightedData(FlowWeightedDataSection flowWeightedDataSection, ExtractedFlowWeightedDataSection data)
  {
    CalculateFlowWeightedData(flowWeightedDataSection.CurrentDay, data.CurrentDay);
    CalculateFlowWeightedData(flowWeightedDataSection.PreviousDay, data.PreviousDay);
    flowWeightedDataSection.DailyAverageUnit = data.DailyAverageUnit;
    flowWeightedDataSection.DailyAverageStream1 = data.DailyAverageStream1.ToDecimal();
    flowWeightedDataSection.DailyAverageStream2 = data.DailyAverageStream2.ToDecimal();
    flowWeightedDataSection.DailyAverageStation = data.DailyAverageStation.ToDecimal();
    flowWeightedDataSection.DailyMinimumUnit = data.DailyMinimumUnit;
    flowWeightedDataSection.DailyMinimumStream1 = data.DailyMinimumStream1.ToDecimal();
    flowWeightedDataSection.DailyMinimumStream2 = data.DailyMinimumStream2.ToDecimal();
    flowWeightedDataSection.DailyMinimumStation = data.DailyMinimumStation.ToDecimal();
    flowWeightedDataSection.DailyMaximumUnit = data.DailyMaximumUnit;
    flowWeightedDataSection.DailyMaximumStream1 = data.DailyMaximumStream1.ToDecimal();
    flowWeightedDataSection.DailyMaximumStream2 = data.DailyMaximumStream2.ToDecimal();
    flowWeightedDataSection.DailyMaximumStation = data.DailyMaximumStation.ToDecimal();
  }

  /// <summary>
  /// Per-day copy of the flow-weighted pressure, temperature, densities, standard volume and
  /// turbine frequency. Each quantity gets a unit, both streams and the station value, and no
  /// station total is derived here either.
  /// </summary>
  private void CalculateFlowWeightedData(FlowWeightedData flowWeightedData, ExtractedFlowWeightedData data)
  {
    flowWeightedData.PressureUnit = data.PressureUnit;
    flowWeightedData.PressureStream1 = data.PressureStream1.ToDecimal();
    flowWeightedData.PressureStream2 = data.PressureStream2.ToDecimal();
    flowWeightedData.PressureStation = data.PressureStation.ToDecimal();
    flowWeightedData.TemperatureUnit = data.TemperatureUnit;
    flowWeightedData.TemperatureStream1 = data.TemperatureStream1.ToDecimal();
    flowWeightedData.TemperatureStream2 = data.TemperatureStream2.ToDecimal();
    flowWeightedData.TemperatureStation = data.TemperatureStation.ToDecimal();
    flowWeightedData.MeterDensityUnit = data.MeterDensityUnit;
    flowWeightedData.MeterDensityStream1 = data.MeterDensityStream1.ToDecimal();
    flowWeightedData.MeterDensityStream2 = data.MeterDensityStream2.ToDecimal();
    flowWeightedData.MeterDensityStation = data.MeterDensityStation.ToDecimal();
    flowWeightedData.BaseDensityUnit = data.BaseDensityUnit;
    flowWeightedData.BaseDensityStream1 = data.BaseDensityStream1.ToDecimal();
    flowWeightedData.BaseDensityStream2 = data.BaseDensityStream2.ToDecimal();
    flowWeightedData.BaseDensityStation = data.BaseDensityStation.ToDecimal();
    flowWeightedData.StdVolumeUnit = data.StdVolumeUnit;
    flowWeightedData.StdVolumeStream1 = data.StdVolumeStream1.ToDecimal();
    flowWeightedData.StdVolumeStream2 = data.StdVolumeStream2.ToDecimal();
    flowWeightedData.StdVolumeStation = data.StdVolumeStation.ToDecimal();
    flowWeightedData.TurbineFrequencyUnit = data.TurbineFrequencyUnit;
    flowWeightedData.TurbineFrequencyStream1 = data.TurbineFrequencyStream1.ToDecimal();
    flowWeightedData.TurbineFrequencyStream2 = data.TurbineFrequencyStream2.ToDecimal();
    flowWeightedData.TurbineFrequencyStation = data.TurbineFrequencyStation.ToDecimal();
  }
}
