/*
 * Turns one extracted daily gas metering report into stored records along two paths.
 * UpsertExtractedDataAsync parses the report's date string. It first builds a fresh metering
 * snapshot and a mass component section from the extracted text values and attaches them to the
 * revision 0 fiscal metering report for the previous day. It then upserts the sales-side daily
 * metering row and the daily HIP sale row for that previous day. The Calculate helpers copy units,
 * convert text values to nullable decimals and add stream sums and station differences where the
 * report has them. An approved fiscal report blocks only the first path; an unparsable date
 * returns false before any write, and any exception is logged and rethrown.
 */
using Microsoft.Extensions.Logging;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;

/// <summary>
/// Implements the generic extracted-data contract for DailyGasMeteringReport on top of the combined
/// daily report base, which receives the unit of work and logger from the constructor; GetDate is
/// the only base member overridden here.
/// </summary>
public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<DailyGasMeteringReport>, IProcessExtractedDataService<DailyGasMeteringReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    /// <summary>
    /// Identity object whose UniqueName is overwritten with the source file path each time a report
    /// is processed.
    /// </summary>
    private readonly IUserIdentity _userIdentity;
    /// <summary>
    /// Fiscal metering reports are looked up by date and Revision 0 only; this class only ever
    /// inserts revision 0.
    /// </summary>
    private readonly IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportService;
    /// <summary>
    /// Sales-side metering rows, matched on an exact Date value and updated in place when found.
    /// </summary>
    private readonly IGenericService<Domain.SalesD.DailyGasMetering> _dailyGasMeteringService;
    /// <summary>
    /// HIP sale rows are matched on the Date of the sales-side metering row written just before
    /// them.
    /// </summary>
    private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService;
    /// <summary>
    /// Used to parse the extracted date text and for the CalculateDateTimeWithTimezone step in
    /// GetDate and the sales path.
    /// </summary>
    private Helper _helper;

    /// <summary>
    /// HH is a 24-hour clock, so afternoon times are read without an AM/PM marker.
    /// Only the date part is used afterwards.
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy HH:mm:ss";
    private const string DateFormat = "d/M/yyyy";

    /// <summary>
    /// Every dependency arrives by injection; the unit of work is held only by the base class.
    /// </summary>
    public ProcessExtractedDataService(
        IServiceProvider serviceProvider,
        ILogger<ProcessExtractedDataService> logger,
        Helper helper,
        IUserIdentity userIdentity,
        IGenericService<DailyHIPFiscalMeteringReport> dailyHIPFiscalMeteringReportService,
        IGenericService<Domain.SalesD.DailyGasMetering> dailyGasMeteringService,
        IGenericService<DailyHIPSale> dailyHIPSaleService,
        IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
        _dailyGasMeteringService = dailyGasMeteringService;
        _dailyHIPSaleService = dailyHIPSaleService;
    }

    /// <summary>
    /// Performs no checks and reports every model as valid, so bad input is first caught by the
    /// date parse in UpsertExtractedDataAsync.
    /// </summary>
    public Task<bool> ValidateAsync(DailyGasMeteringReport model, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Parses the date string with DateTimeFormat, keeps only the calendar day and passes that
    /// midnight to CalculateDateTimeWithTimezone; returns null when the helper cannot parse the
    /// text. Unlike both processing paths, no day is subtracted here.
    /// </summary>
    public override DateTimeOffset? GetDate(DailyGasMeteringReport model)
    {
        var date = _helper.ConvertToDateTimeOffsetWithoutTimezone(model.Date, DateTimeFormat);
        return date is null ? null : _helper.CalculateDateTimeWithTimezone(date.Value.Date);
    }

    /// <summary>
    /// Entry point for each extracted report. Returns false only when the date cannot be parsed,
    /// before anything is written; otherwise it runs the fiscal path, then the sales path, and
    /// returns true even when the fiscal path skipped an approved report.
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(DailyGasMeteringReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(DailyGasMeteringReport));

            var report = model;

            // Same parse as GetDate but without the timezone step; the raw parsed value is passed
            // on, and each path takes the date part itself.
            var reportDate = _helper.ConvertToDateTimeOffsetWithoutTimezone(model.Date, DateTimeFormat);
            if (reportDate is null)
            {
                // Logs both the raw string and the expected pattern; neither path runs.
                _logger.LogError("Unable to convert date value {extractedDate} | {DateFormat}", model.Date, DateTimeFormat);
                return false;
            }

            // Both paths get the parsed value without the timezone applied and derive the previous
            // day on their own.
            await ProcessDailyGasMeteringDataAsync(report, reportDate.Value, cancellationToken);
            // Starts only after the fiscal path's insert or update has been awaited, so the two
            // paths never interleave.
            await ProcessDailyGasMeteringSalesDDataAsync(report, reportDate.Value, cancellationToken);
        }
        catch (Exception ex)
        {
            // The method name is the log message; the rethrow keeps the failure visible to
            // callers, and writes already awaited in this call are not undone here.
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            throw;
        }

        // Reached only when both paths finished without throwing, including the case where the
        // fiscal path returned early.
        _logger.LogInformation("Done process extracted data for report {report}", nameof(DailyGasMeteringReport));
        return true;
    }

    /// <summary>
    /// Builds a new metering snapshot and mass component section from the report, then attaches
    /// them to the revision 0 fiscal report dated one day before the report, creating it if absent.
    /// Both objects are built before the approval check, so they are simply discarded when that
    /// report is approved.
    /// </summary>
    private async Task ProcessDailyGasMeteringDataAsync(DailyGasMeteringReport data, DateTimeOffset reportDate, CancellationToken cancellationToken = default)
    {
        // Set before any write in this call and left set for the sales path that follows, so
        // anything reading UniqueName during those writes sees the file path.
        _userIdentity.UniqueName = data.FilePath;

        // A new object on every run, so an existing fiscal report receives a replacement snapshot
        // rather than an edit of its old one. Its section properties must already hold instances,
        // because the Calculate helpers below write into them in place.
        var report = new DailyGasMetering()
        {
            Date = reportDate.Date,
            LastModifiedDate = DateTime.UtcNow,
            DailyGasMeteringReportWorkspaceFileId = data.DailyGasMeteringReportWorkspaceFileId,
        };

        // Kept apart from the metering snapshot and attached to the fiscal report as its own
        // DailyMassComponentData.
        var massComponentData = new MassComponentDataSection
        {
            Date = reportDate.Date,
            LastModifiedDate = DateTime.UtcNow
        };

        // CumulativeTotal and DailyTotal share one mapping, derived stream sums and station
        // differences included; only DailyTotal later feeds the sales path.
        CalculateDailyGasMeteringTotal(report.CumulativeTotal, data.CumulativeTotal);
        CalculateDailyGasMeteringTotal(report.DailyTotal, data.DailyTotal);
        CalculateDailyGasMeteringBuyBackAdjustment(report.BuyBackAdjustment, data.BuyBackAdjustment);
        CalculateDailyGasMeteringCurrentProcessData(report.CurrentProcessData, data.CurrentProcessData);
        CalculateDailyGasMeteringFlowWeightedData(report.FlowWeightedData, data.FlowWeightedData);
        CalculateDailyGasMeteringMassComponentSectionData(massComponentData, data.MassComponentData);

        // The fiscal report sits one day before the extracted report: a report parsed as day D at
        // any time of day lands on the fiscal report for day D minus one, since the time was
        // already dropped by .Date.
        var hipFiscalMeteringReportDate = report.Date.AddDays(-1);

        // Other revisions for the same date are never read or changed here.
        var hipFiscalMeteringReport = await _dailyHIPFiscalMeteringReportService.Get()
            .Where(x => x.Date == hipFiscalMeteringReportDate)
            .Where(x => x.Revision == 0)
            .FirstOrDefaultAsync();

        // An approved report is left untouched and nothing in this path is written; the method
        // returns normally, so the sales path still runs and the caller still gets true.
        if (hipFiscalMeteringReport is not null && hipFiscalMeteringReport.Status == DailyHIPFiscalMeteringReportStatus.Approved)
        {
            _logger.LogInformation("Unable to process data for report {Date} because it is already approved.", hipFiscalMeteringReportDate);
            return;
        }

        if (hipFiscalMeteringReport is null)
        {
            hipFiscalMeteringReport = new DailyHIPFiscalMeteringReport
            {
                Date = hipFiscalMeteringReportDate,
                Status = DailyHIPFiscalMeteringReportStatus.Initial,
                Revision = 0,
                IsLatest = true,
                DailyGasMetering = report,
                DailyMassComponentData = massComponentData
            };

            await _dailyHIPFiscalMeteringReportService.InsertAsync(hipFiscalMeteringReport);
        }
        else
        {
            // Any existing report that is not approved, whatever its status, gets both sections
            // replaced and its timestamp refreshed, while Status, Revision and IsLatest keep their
            // values.
            hipFiscalMeteringReport.DailyGasMetering = report;
            hipFiscalMeteringReport.DailyMassComponentData = massComponentData;
            hipFiscalMeteringReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;
            await _dailyHIPFiscalMeteringReportService.UpdateAsync(hipFiscalMeteringReport, hipFiscalMeteringReport.Id);
        }
    }

    /// <summary>
    /// Maps one block of totals. Each of the thirteen quantity groups copies its unit and converts
    /// three stream values plus a station value. CalculatedStation is the sum of the streams, with
    /// missing values counted as zero. StationDifference is the station value (zero if missing)
    /// minus that sum. Example: streams 10, missing and 5 with station 16 give CalculatedStation 15
    /// and difference 1; with the station missing, the difference is -15.
    /// </summary>
    private void CalculateDailyGasMeteringTotal(GasMeteringTotal gasMeteringTotal, ExtractedGasMeteringTotal data)
    {
        gasMeteringTotal.MassUnit = data.MassUnit;
        gasMeteringTotal.MassStream1 = data.MassStream1.ToDecimal();
        gasMeteringTotal.MassStream2 = data.MassStream2.ToDecimal();
        gasMeteringTotal.MassStream3 = data.MassStream3.ToDecimal();
        gasMeteringTotal.MassStation = data.MassStation.ToDecimal();
        // The derived sum is never null even when every stream is missing, so an absent report
        // value reads as 0 here rather than as absent.
        gasMeteringTotal.MassCalculatedStation = gasMeteringTotal.MassStream1.GetValueOrDefault() + gasMeteringTotal.MassStream2.GetValueOrDefault() + gasMeteringTotal.MassStream3.GetValueOrDefault();
        // Reads the just-computed sum back from the target, so each sum line must stay ahead of
        // its difference line.
        gasMeteringTotal.MassStationDifference = gasMeteringTotal.MassStation.GetValueOrDefault() - gasMeteringTotal.MassCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.StdVolUnit = data.StdVolUnit;
        gasMeteringTotal.StdVolStream1 = data.StdVolStream1.ToDecimal();
        gasMeteringTotal.StdVolStream2 = data.StdVolStream2.ToDecimal();
        gasMeteringTotal.StdVolStream3 = data.StdVolStream3.ToDecimal();
        gasMeteringTotal.StdVolStation = data.StdVolStation.ToDecimal();
        gasMeteringTotal.StdVolCalculatedStation = gasMeteringTotal.StdVolStream1.GetValueOrDefault() + gasMeteringTotal.StdVolStream2.GetValueOrDefault() + gasMeteringTotal.StdVolStream3.GetValueOrDefault();
        gasMeteringTotal.StdVolStationDifference = gasMeteringTotal.StdVolStation.GetValueOrDefault() - gasMeteringTotal.StdVolCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyUnit = data.EnergyUnit;
        gasMeteringTotal.EnergyStream1 = data.EnergyStream1.ToDecimal();
        gasMeteringTotal.EnergyStream2 = data.EnergyStream2.ToDecimal();
        gasMeteringTotal.EnergyStream3 = data.EnergyStream3.ToDecimal();
        gasMeteringTotal.EnergyStation = data.EnergyStation.ToDecimal();
        gasMeteringTotal.EnergyCalculatedStation = gasMeteringTotal.EnergyStream1.GetValueOrDefault() + gasMeteringTotal.EnergyStream2.GetValueOrDefault() + gasMeteringTotal.EnergyStream3.GetValueOrDefault();
        gasMeteringTotal.EnergyStationDifference = gasMeteringTotal.EnergyStation.GetValueOrDefault() - gasMeteringTotal.EnergyCalculatedStation.GetValueOrDefault();

        // The component-split groups below follow the same pattern of unit, three streams,
        // station, derived sum and difference.
        gasMeteringTotal.MassC1C4Unit = data.MassC1C4Unit;
        gasMeteringTotal.MassC1C4Stream1 = data.MassC1C4Stream1.ToDecimal();
        gasMeteringTotal.MassC1C4Stream2 = data.MassC1C4Stream2.ToDecimal();
        gasMeteringTotal.MassC1C4Stream3 = data.MassC1C4Stream3.ToDecimal();
        gasMeteringTotal.MassC1C4Station = data.MassC1C4Station.ToDecimal();
        gasMeteringTotal.MassC1C4CalculatedStation = gasMeteringTotal.MassC1C4Stream1.GetValueOrDefault() + gasMeteringTotal.MassC1C4Stream2.GetValueOrDefault() + gasMeteringTotal.MassC1C4Stream3.GetValueOrDefault();
        gasMeteringTotal.MassC1C4StationDifference = gasMeteringTotal.MassC1C4Station.GetValueOrDefault() - gasMeteringTotal.MassC1C4CalculatedStation.GetValueOrDefault();

        gasMeteringTotal.MassC5PlusUnit = data.MassC5PlusUnit;
        gasMeteringTotal.MassC5PlusStream1 = data.MassC5PlusStream1.ToDecimal();
        gasMeteringTotal.MassC5PlusStream2 = data.MassC5PlusStream2.ToDecimal();
        gasMeteringTotal.MassC5PlusStream3 = data.MassC5PlusStream3.ToDecimal();
        gasMeteringTotal.MassC5PlusStation = data.MassC5PlusStation.ToDecimal();
        gasMeteringTotal.MassC5PlusCalculatedStation = gasMeteringTotal.MassC5PlusStream1.GetValueOrDefault() + gasMeteringTotal.MassC5PlusStream2.GetValueOrDefault() + gasMeteringTotal.MassC5PlusStream3.GetValueOrDefault();
        gasMeteringTotal.MassC5PlusStationDifference = gasMeteringTotal.MassC5PlusStation.GetValueOrDefault() - gasMeteringTotal.MassC5PlusCalculatedStation.GetValueOrDefault();

        // In DailyTotal, this group's station value feeds the sales-side metering row, while its
        // three stream values feed the HIP sale volume total.
        gasMeteringTotal.StdVolC1C4Unit = data.StdVolC1C4Unit;
        gasMeteringTotal.StdVolC1C4Stream1 = data.StdVolC1C4Stream1.ToDecimal();
        gasMeteringTotal.StdVolC1C4Stream2 = data.StdVolC1C4Stream2.ToDecimal();
        gasMeteringTotal.StdVolC1C4Stream3 = data.StdVolC1C4Stream3.ToDecimal();
        gasMeteringTotal.StdVolC1C4Station = data.StdVolC1C4Station.ToDecimal();
        gasMeteringTotal.StdVolC1C4CalculatedStation = gasMeteringTotal.StdVolC1C4Stream1.GetValueOrDefault() + gasMeteringTotal.StdVolC1C4Stream2.GetValueOrDefault() + gasMeteringTotal.StdVolC1C4Stream3.GetValueOrDefault();
        gasMeteringTotal.StdVolC1C4StationDifference = gasMeteringTotal.StdVolC1C4Station.GetValueOrDefault() - gasMeteringTotal.StdVolC1C4CalculatedStation.GetValueOrDefault();

        gasMeteringTotal.StdVolC5PlusUnit = data.StdVolC5PlusUnit;
        gasMeteringTotal.StdVolC5PlusStream1 = data.StdVolC5PlusStream1.ToDecimal();
        gasMeteringTotal.StdVolC5PlusStream2 = data.StdVolC5PlusStream2.ToDecimal();
        gasMeteringTotal.StdVolC5PlusStream3 = data.StdVolC5PlusStream3.ToDecimal();
        gasMeteringTotal.StdVolC5PlusStation = data.StdVolC5PlusStation.ToDecimal();
        gasMeteringTotal.StdVolC5PlusCalculatedStation = gasMeteringTotal.StdVolC5PlusStream1.GetValueOrDefault() + gasMeteringTotal.StdVolC5PlusStream2.GetValueOrDefault() + gasMeteringTotal.StdVolC5PlusStream3.GetValueOrDefault();
        gasMeteringTotal.StdVolC5PlusStationDifference = gasMeteringTotal.StdVolC5PlusStation.GetValueOrDefault() - gasMeteringTotal.StdVolC5PlusCalculatedStation.GetValueOrDefault();

        // The two liquid C5+ groups hold separate unit blocks, each converted from its own
        // extracted values; nothing here converts one unit into the other.
        gasMeteringTotal.LiqStdVolC5PlusSm3Unit = data.LiqStdVolC5PlusSm3Unit;
        gasMeteringTotal.LiqStdVolC5PlusSm3Stream1 = data.LiqStdVolC5PlusSm3Stream1.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusSm3Stream2 = data.LiqStdVolC5PlusSm3Stream2.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusSm3Stream3 = data.LiqStdVolC5PlusSm3Stream3.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusSm3Station = data.LiqStdVolC5PlusSm3Station.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusSm3CalculatedStation = gasMeteringTotal.LiqStdVolC5PlusSm3Stream1.GetValueOrDefault() + gasMeteringTotal.LiqStdVolC5PlusSm3Stream2.GetValueOrDefault() + gasMeteringTotal.LiqStdVolC5PlusSm3Stream3.GetValueOrDefault();
        gasMeteringTotal.LiqStdVolC5PlusSm3StationDifference = gasMeteringTotal.LiqStdVolC5PlusSm3Station.GetValueOrDefault() - gasMeteringTotal.LiqStdVolC5PlusSm3CalculatedStation.GetValueOrDefault();

        // In DailyTotal, this group's station value feeds the sales-side metering row, while its
        // stream values feed the HIP sale GasStreamC5Plus.
        gasMeteringTotal.LiqStdVolC5PlusBblUnit = data.LiqStdVolC5PlusBblUnit;
        gasMeteringTotal.LiqStdVolC5PlusBblStream1 = data.LiqStdVolC5PlusBblStream1.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusBblStream2 = data.LiqStdVolC5PlusBblStream2.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusBblStream3 = data.LiqStdVolC5PlusBblStream3.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusBblStation = data.LiqStdVolC5PlusBblStation.ToDecimal();
        gasMeteringTotal.LiqStdVolC5PlusBblCalculatedStation = gasMeteringTotal.LiqStdVolC5PlusBblStream1.GetValueOrDefault() + gasMeteringTotal.LiqStdVolC5PlusBblStream2.GetValueOrDefault() + gasMeteringTotal.LiqStdVolC5PlusBblStream3.GetValueOrDefault();
        gasMeteringTotal.LiqStdVolC5PlusBblStationDifference = gasMeteringTotal.LiqStdVolC5PlusBblStation.GetValueOrDefault() - gasMeteringTotal.LiqStdVolC5PlusBblCalculatedStation.GetValueOrDefault();

        // The energy split is likewise stored in two unit blocks, each read independently from the
        // report.
        gasMeteringTotal.EnergyC1C4GjUnit = data.EnergyC1C4GjUnit;
        gasMeteringTotal.EnergyC1C4GjStream1 = data.EnergyC1C4GjStream1.ToDecimal();
        gasMeteringTotal.EnergyC1C4GjStream2 = data.EnergyC1C4GjStream2.ToDecimal();
        gasMeteringTotal.EnergyC1C4GjStream3 = data.EnergyC1C4GjStream3.ToDecimal();
        gasMeteringTotal.EnergyC1C4GjStation = data.EnergyC1C4GjStation.ToDecimal();
        gasMeteringTotal.EnergyC1C4GjCalculatedStation = gasMeteringTotal.EnergyC1C4GjStream1.GetValueOrDefault() + gasMeteringTotal.EnergyC1C4GjStream2.GetValueOrDefault() + gasMeteringTotal.EnergyC1C4GjStream3.GetValueOrDefault();
        gasMeteringTotal.EnergyC1C4GjStationDifference = gasMeteringTotal.EnergyC1C4GjStation.GetValueOrDefault() - gasMeteringTotal.EnergyC1C4GjCalculatedStation.GetValueOrDefault();

        // In DailyTotal, this group's station value feeds the sales-side metering row, while its
        // stream values feed the HIP sale MMBtu total.
        gasMeteringTotal.EnergyC1C4MbtuUnit = data.EnergyC1C4MbtuUnit;
        gasMeteringTotal.EnergyC1C4MbtuStream1 = data.EnergyC1C4MbtuStream1.ToDecimal();
        gasMeteringTotal.EnergyC1C4MbtuStream2 = data.EnergyC1C4MbtuStream2.ToDecimal();
        gasMeteringTotal.EnergyC1C4MbtuStream3 = data.EnergyC1C4MbtuStream3.ToDecimal();
        gasMeteringTotal.EnergyC1C4MbtuStation = data.EnergyC1C4MbtuStation.ToDecimal();
        gasMeteringTotal.EnergyC1C4MbtuCalculatedStation = gasMeteringTotal.EnergyC1C4MbtuStream1.GetValueOrDefault() + gasMeteringTotal.EnergyC1C4MbtuStream2.GetValueOrDefault() + gasMeteringTotal.EnergyC1C4MbtuStream3.GetValueOrDefault();
        gasMeteringTotal.EnergyC1C4MbtuStationDifference = gasMeteringTotal.EnergyC1C4MbtuStation.GetValueOrDefault() - gasMeteringTotal.EnergyC1C4MbtuCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusGjUnit = data.EnergyC5PlusGjUnit;
        gasMeteringTotal.EnergyC5PlusGjStream1 = data.EnergyC5PlusGjStream1.ToDecimal();
        gasMeteringTotal.EnergyC5PlusGjStream2 = data.EnergyC5PlusGjStream2.ToDecimal();
        gasMeteringTotal.EnergyC5PlusGjStream3 = data.EnergyC5PlusGjStream3.ToDecimal();
        gasMeteringTotal.EnergyC5PlusGjStation = data.EnergyC5PlusGjStation.ToDecimal();
        gasMeteringTotal.EnergyC5PlusGjCalculatedStation = gasMeteringTotal.EnergyC5PlusGjStream1.GetValueOrDefault() + gasMeteringTotal.EnergyC5PlusGjStream2.GetValueOrDefault() + gasMeteringTotal.EnergyC5PlusGjStream3.GetValueOrDefault();
        gasMeteringTotal.EnergyC5PlusGjStationDifference = gasMeteringTotal.EnergyC5PlusGjStation.GetValueOrDefault() - gasMeteringTotal.EnergyC5PlusGjCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusMbtuUnit = data.EnergyC5PlusMbtuUnit;
        gasMeteringTotal.EnergyC5PlusMbtuStream1 = data.EnergyC5PlusMbtuStream1.ToDecimal();
        gasMeteringTotal.EnergyC5PlusMbtuStream2 = data.EnergyC5PlusMbtuStream2.ToDecimal();
        gasMeteringTotal.EnergyC5PlusMbtuStream3 = data.EnergyC5PlusMbtuStream3.ToDecimal();
        gasMeteringTotal.EnergyC5PlusMbtuStation = data.EnergyC5PlusMbtuStation.ToDecimal();
        gasMeteringTotal.EnergyC5PlusMbtuCalculatedStation = gasMeteringTotal.EnergyC5PlusMbtuStream1.GetValueOrDefault() + gasMeteringTotal.EnergyC5PlusMbtuStream2.GetValueOrDefault() + gasMeteringTotal.EnergyC5PlusMbtuStream3.GetValueOrDefault();
        gasMeteringTotal.EnergyC5PlusMbtuStationDifference = gasMeteringTotal.EnergyC5PlusMbtuStation.GetValueOrDefault() - gasMeteringTotal.EnergyC5PlusMbtuCalculatedStation.GetValueOrDefault();
    }

    /// <summary>
    /// Copies the nine buy-back figures as converted decimals; the net values come straight from
    /// the report and are not recomputed as station minus buy-back.
    /// </summary>
    private void CalculateDailyGasMeteringBuyBackAdjustment(BuyBackAdjustment gasMeteringBuyBackAdjustment, ExtractedBuyBackAdjustment data)
    {
        gasMeteringBuyBackAdjustment.StationMass = data.StationMass.ToDecimal();
        gasMeteringBuyBackAdjustment.StationStdVol = data.StationStdVol.ToDecimal();
        gasMeteringBuyBackAdjustment.StationEnergy = data.StationEnergy.ToDecimal();
        gasMeteringBuyBackAdjustment.BuyBackMass = data.BuyBackMass.ToDecimal();
        gasMeteringBuyBackAdjustment.BuyBackStdVol = data.BuyBackStdVol.ToDecimal();
        gasMeteringBuyBackAdjustment.BuyBackEnergy = data.BuyBackEnergy.ToDecimal();
        gasMeteringBuyBackAdjustment.NetMass = data.NetMass.ToDecimal();
        gasMeteringBuyBackAdjustment.NetStdVol = data.NetStdVol.ToDecimal();
        gasMeteringBuyBackAdjustment.NetEnergy = data.NetEnergy.ToDecimal();
    }

    /// <summary>
    /// Copies current process readings: the three stream status values unchanged, then each
    /// measurement group's unit, three streams and station as decimals. Unlike the totals, no sums
    /// or differences are derived.
    /// </summary>
    private void CalculateDailyGasMeteringCurrentProcessData(CurrentProcessData currentProcessData, ExtractedCurrentProcessData data)
    {
        currentProcessData.StatusStream1 = data.StatusStream1;
        currentProcessData.StatusStream2 = data.StatusStream2;
        currentProcessData.StatusStream3 = data.StatusStream3;

        currentProcessData.MassUnit = data.MassUnit;
        currentProcessData.MassStream1 = data.MassStream1.ToDecimal();
        currentProcessData.MassStream2 = data.MassStream2.ToDecimal();
        currentProcessData.MassStream3 = data.MassStream3.ToDecimal();
        currentProcessData.MassStation = data.MassStation.ToDecimal();

        currentProcessData.StdVolUnit = data.StdVolUnit;
        currentProcessData.StdVolStream1 = data.StdVolStream1.ToDecimal();
        currentProcessData.StdVolStream2 = data.StdVolStream2.ToDecimal();
        currentProcessData.StdVolStream3 = data.StdVolStream3.ToDecimal();
        currentProcessData.StdVolStation = data.StdVolStation.ToDecimal();

        currentProcessData.EnergyUnit = data.EnergyUnit;
        currentProcessData.EnergyStream1 = data.EnergyStream1.ToDecimal();
        currentProcessData.EnergyStream2 = data.EnergyStream2.ToDecimal();
        currentProcessData.EnergyStream3 = data.EnergyStream3.ToDecimal();
        currentProcessData.EnergyStation = data.EnergyStation.ToDecimal();

        currentProcessData.PressureUnit = data.PressureUnit;
        currentProcessData.PressureStream1 = data.PressureStream1.ToDecimal();
        currentProcessData.PressureStream2 = data.PressureStream2.ToDecimal();
        currentProcessData.PressureStream3 = data.PressureStream3.ToDecimal();
        currentProcessData.PressureStation = data.PressureStation.ToDecimal();

        currentProcessData.TemperatureUnit = data.TemperatureUnit;
        currentProcessData.TemperatureStream1 = data.TemperatureStream1.ToDecimal();
        currentProcessData.TemperatureStream2 = data.TemperatureStream2.ToDecimal();
        currentProcessData.TemperatureStream3 = data.TemperatureStream3.ToDecimal();
        currentProcessData.TemperatureStation = data.TemperatureStation.ToDecimal();

        currentProcessData.InUseDensityUnit = data.InUseDensityUnit;
        currentProcessData.InUseDensityStream1 = data.InUseDensityStream1.ToDecimal();
        currentProcessData.InUseDensityStream2 = data.InUseDensityStream2.ToDecimal();
        currentProcessData.InUseDensityStream3 = data.InUseDensityStream3.ToDecimal();
        currentProcessData.InUseDensityStation = data.InUseDensityStation.ToDecimal();

        currentProcessData.BaseDensityUnit = data.BaseDensityUnit;
        currentProcessData.BaseDensityStream1 = data.BaseDensityStream1.ToDecimal();
        currentProcessData.BaseDensityStream2 = data.BaseDensityStream2.ToDecimal();
        currentProcessData.BaseDensityStream3 = data.BaseDensityStream3.ToDecimal();
        currentProcessData.BaseDensityStation = data.BaseDensityStation.ToDecimal();

        currentProcessData.CVUnit = data.CVUnit;
        currentProcessData.CVStream1 = data.CVStream1.ToDecimal();
        currentProcessData.CVStream2 = data.CVStream2.ToDecimal();
        currentProcessData.CVStream3 = data.CVStream3.ToDecimal();
        currentProcessData.CVStation = data.CVStation.ToDecimal();

        currentProcessData.RelativeDensityUnit = data.RelativeDensityUnit;
        currentProcessData.RelativeDensityStream1 = data.RelativeDensityStream1.ToDecimal();
        currentProcessData.RelativeDensityStream2 = data.RelativeDensityStream2.ToDecimal();
        currentProcessData.RelativeDensityStream3 = data.RelativeDensityStream3.ToDecimal();
        currentProcessData.RelativeDensityStation = data.RelativeDensityStation.ToDecimal();

        currentProcessData.DiffPressUnit = data.DiffPressUnit;
        currentProcessData.DiffPressStream1 = data.DiffPressStream1.ToDecimal();
        currentProcessData.DiffPressStream2 = data.DiffPressStream2.ToDecimal();
        currentProcessData.DiffPressStream3 = data.DiffPressStream3.ToDecimal();
        currentProcessData.DiffPressStation = data.DiffPressStation.ToDecimal();
    }

    /// <summary>
    /// Fills the current-day and previous-day blocks through the same helper, then the daily
    /// average, minimum, maximum and C1C4 rate groups; both day blocks must already exist because
    /// they are written in place.
    /// </summary>
    private void CalculateDailyGasMeteringFlowWeightedData(FlowWeightedDataSection flowWeightedDataSection, ExtractedFlowWeightedDataSection data)
    {
        CalculateFlowWeightedData(flowWeightedDataSection.CurrentDay, data.CurrentDay);
        CalculateFlowWeightedData(flowWeightedDataSection.PreviousDay, data.PreviousDay);

        flowWeightedDataSection.DailyAverageUnit = data.DailyAverageUnit;
        flowWeightedDataSection.DailyAverageStream1 = data.DailyAverageStream1.ToDecimal();
        flowWeightedDataSection.DailyAverageStream2 = data.DailyAverageStream2.ToDecimal();
        flowWeightedDataSection.DailyAverageStream3 = data.DailyAverageStream3.ToDecimal();
        flowWeightedDataSection.DailyAverageStation = data.DailyAverageStation.ToDecimal();

        flowWeightedDataSection.DailyMinimumUnit = data.DailyMinimumUnit;
        flowWeightedDataSection.DailyMinimumStream1 = data.DailyMinimumStream1.ToDecimal();
        flowWeightedDataSection.DailyMinimumStream2 = data.DailyMinimumStream2.ToDecimal();
        flowWeightedDataSection.DailyMinimumStream3 = data.DailyMinimumStream3.ToDecimal();
        flowWeightedDataSection.DailyMinimumStation = data.DailyMinimumStation.ToDecimal();

        flowWeightedDataSection.DailyMaximumUnit = data.DailyMaximumUnit;
        flowWeightedDataSection.DailyMaximumStream1 = data.DailyMaximumStream1.ToDecimal();
        flowWeightedDataSection.DailyMaximumStream2 = data.DailyMaximumStream2.ToDecimal();
        flowWeightedDataSection.DailyMaximumStream3 = data.DailyMaximumStream3.ToDecimal();
        flowWeightedDataSection.DailyMaximumStation = data.DailyMaximumStation.ToDecimal();

        flowWeightedDataSection.C1C4RateUnit = data.C1C4RateUnit;
        flowWeightedDataSection.C1C4RateStream1 = data.C1C4RateStream1.ToDecimal();
        flowWeightedDataSection.C1C4RateStream2 = data.C1C4RateStream2.ToDecimal();
        flowWeightedDataSection.C1C4RateStream3 = data.C1C4RateStream3.ToDecimal();
        flowWeightedDataSection.C1C4RateStation = data.C1C4RateStation.ToDecimal();
    }

    /// <summary>
    /// One day's flow-weighted readings: eight groups of unit, three streams and station, converted
    /// with no derived values.
    /// </summary>
    private void CalculateFlowWeightedData(FlowWeightedData flowWeightedData, ExtractedFlowWeightedData data)
    {
        flowWeightedData.PressureUnit = data.PressureUnit;
        flowWeightedData.PressureStream1 = data.PressureStream1.ToDecimal();
        flowWeightedData.PressureStream2 = data.PressureStream2.ToDecimal();
        flowWeightedData.PressureStream3 = data.PressureStream3.ToDecimal();
        flowWeightedData.PressureStation = data.PressureStation.ToDecimal();

        flowWeightedData.TemperatureUnit = data.TemperatureUnit;
        flowWeightedData.TemperatureStream1 = data.TemperatureStream1.ToDecimal();
        flowWeightedData.TemperatureStream2 = data.TemperatureStream2.ToDecimal();
        flowWeightedData.TemperatureStream3 = data.TemperatureStream3.ToDecimal();
        flowWeightedData.TemperatureStation = data.TemperatureStation.ToDecimal();

        flowWeightedData.InUseDensityUnit = data.InUseDensityUnit;
        flowWeightedData.InUseDensityStream1 = data.InUseDensityStream1.ToDecimal();
        flowWeightedData.InUseDensityStream2 = data.InUseDensityStream2.ToDecimal();
        flowWeightedData.InUseDensityStream3 = data.InUseDensityStream3.ToDecimal();
        flowWeightedData.InUseDensityStation = data.InUseDensityStation.ToDecimal();

        flowWeightedData.BaseDensityUnit = data.BaseDensityUnit;
        flowWeightedData.BaseDensityStream1 = data.BaseDensityStream1.ToDecimal();
        flowWeightedData.BaseDensityStream2 = data.BaseDensityStream2.ToDecimal();
        flowWeightedData.BaseDensityStream3 = data.BaseDensityStream3.ToDecimal();
        flowWeightedData.BaseDensityStation = data.BaseDensityStation.ToDecimal();

        flowWeightedData.CVUnit = data.CVUnit;
        flowWeightedData.CVStream1 = data.CVStream1.ToDecimal();
        flowWeightedData.CVStream2 = data.CVStream2.ToDecimal();
        flowWeightedData.CVStream3 = data.CVStream3.ToDecimal();
        flowWeightedData.CVStation = data.CVStation.ToDecimal();

        flowWeightedData.RelativeDensityUnit = data.RelativeDensityUnit;
        flowWeightedData.RelativeDensityStream1 = data.RelativeDensityStream1.ToDecimal();
        flowWeightedData.RelativeDensityStream2 = data.RelativeDensityStream2.ToDecimal();
        flowWeightedData.RelativeDensityStream3 = data.RelativeDensityStream3.ToDecimal();
        flowWeightedData.RelativeDensityStation = data.RelativeDensityStation.ToDecimal();

        flowWeightedData.DiffPressUnit = data.DiffPressUnit;
        flowWeightedData.DiffPressStream1 = data.DiffPressStream1.ToDecimal();
        flowWeightedData.DiffPressStream2 = data.DiffPressStream2.ToDecimal();
        flowWeightedData.DiffPressStream3 = data.DiffPressStream3.ToDecimal();
        flowWeightedData.DiffPressStation = data.DiffPressStation.ToDecimal();

        flowWeightedData.StdVolUnit = data.StdVolUnit;
        flowWeightedData.StdVolStream1 = data.StdVolStream1.ToDecimal();
        flowWeightedData.StdVolStream2 = data.StdVolStream2.ToDecimal();
        flowWeightedData.StdVolStream3 = data.StdVolStream3.ToDecimal();
        flowWeightedData.StdVolStation = data.StdVolStation.ToDecimal();
    }

    /// <summary>
    /// Maps the sixteen named components one by one; a component added to the section needs its own
    /// line here or it keeps its default values.
    /// </summary>
    private void CalculateDailyGasMeteringMassComponentSectionData(MassComponentDataSection massComponentDataSection, ExtractedMassComponentDataSection data)
    {
        CalculateMassComponentData(massComponentDataSection.Methane, data.Methane);
        CalculateMassComponentData(massComponentDataSection.Ethane, data.Ethane);
        CalculateMassComponentData(massComponentDataSection.Propane, data.Propane);
        CalculateMassComponentData(massComponentDataSection.IButane, data.IButane);
        CalculateMassComponentData(massComponentDataSection.NButane, data.NButane);
        CalculateMassComponentData(massComponentDataSection.IPentane, data.IPentane);
        CalculateMassComponentData(massComponentDataSection.NPentane, data.NPentane);
        CalculateMassComponentData(massComponentDataSection.NeoPentane, data.NeoPentane);
        CalculateMassComponentData(massComponentDataSection.Hexane, data.Hexane);
        CalculateMassComponentData(massComponentDataSection.Heptane, data.Heptane);
        CalculateMassComponentData(massComponentDataSection.Octane, data.Octane);
        CalculateMassComponentData(massComponentDataSection.Nonane, data.Nonane);
        CalculateMassComponentData(massComponentDataSection.Decane, data.Decane);
        CalculateMassComponentData(massComponentDataSection.CarbonDioxide, data.CarbonDioxide);
        CalculateMassComponentData(massComponentDataSection.Nitrogen, data.Nitrogen);
        CalculateMassComponentData(massComponentDataSection.Pentanes, data.Pentanes);
    }

    /// <summary>
    /// For one component, converts the three streams, the reported daily mass and the total mass.
    /// CalculatedDailyMass is the stream sum with missing values as zero. No difference against
    /// DailyMass is stored, unlike the totals. Example: streams 1.2, 0.8 and missing give 2.0.
    /// </summary>
    private void CalculateMassComponentData(MassComponentData massComponentData, ExtractedMassComponentData data)
    {
        massComponentData.Stream1 = data.Stream1.ToDecimal();
        massComponentData.Stream2 = data.Stream2.ToDecimal();
        massComponentData.Stream3 = data.Stream3.ToDecimal();
        massComponentData.DailyMass = data.DailyMass.ToDecimal();
        massComponentData.CalculatedDailyMass = massComponentData.Stream1.GetValueOrDefault() + massComponentData.Stream2.GetValueOrDefault() + massComponentData.Stream3.GetValueOrDefault();
        massComponentData.TotalMass = data.TotalMass.ToDecimal();
    }

    /// <summary>
    /// Upserts the sales-side daily metering row for the previous day, then the HIP sale row for
    /// the same day. The lookup compares Date for exact equality, so a row is found only when its
    /// stored Date equals the computed value, time and offset included.
    /// </summary>
    private async Task ProcessDailyGasMeteringSalesDDataAsync(DailyGasMeteringReport data, DateTimeOffset reportDate, CancellationToken cancellationToken = default)
    {
        // Year, month and day are taken from the parsed value with a zero offset, dropping its
        // time of day before the timezone step; one day is subtracted only after that step,
        // whereas the fiscal path uses the plain date part with no timezone step.
        var targetDateTime = _helper.CalculateDateTimeWithTimezone(new DateTimeOffset(reportDate.Year, reportDate.Month, reportDate.Day, 0, 0, 0, TimeSpan.Zero));
        var targetDate = targetDateTime.AddDays(-1);

        var dailyGasMetering = await _dailyGasMeteringService.Get()
            .Where(x => x.Date == targetDate)
            .FirstOrDefaultAsync();

        // This path has no approval check; an existing row has its three figures recalculated on
        // every run.
        if (dailyGasMetering is null)
        {
            dailyGasMetering = new Domain.SalesD.DailyGasMetering()
            {
                Date = targetDate,
            };
            CalculateDailyGasMetering(dailyGasMetering, data.DailyTotal);
            _logger.LogDebug("Create new DailyGasMetering. DailyGasMetering={@DailyGasMetering}", dailyGasMetering);
            await _dailyGasMeteringService.InsertAsync(dailyGasMetering);
        }
        else
        {
            CalculateDailyGasMetering(dailyGasMetering, data.DailyTotal);
            _logger.LogDebug("Update DailyGasMetering. DailyGasMetering={@DailyGasMetering}", dailyGasMetering);
            await _dailyGasMeteringService.UpdateAsync(dailyGasMetering, dailyGasMetering.Id);
        }

        // Runs after both the insert and the update branch, and uses only the row's Date.
        await UpsertDailyHIPSalesAsync(dailyGasMetering, data);
    }

    /// <summary>
    /// Copies three station-level figures from DailyTotal as reported; whatever ToDecimal returns,
    /// null included, is stored as is. CalculateDailyHIPSales, by contrast, sums the stream values.
    /// </summary>
    private void CalculateDailyGasMetering(Domain.SalesD.DailyGasMetering dailyGasMetering, ExtractedGasMeteringTotal data)
    {
        dailyGasMetering.StdVolC1_C4 = data.StdVolC1C4Station.ToDecimal();
        dailyGasMetering.EnergyC1_C4 = data.EnergyC1C4MbtuStation.ToDecimal();
        dailyGasMetering.LiqStdVolC5Plus = data.LiqStdVolC5PlusBblStation.ToDecimal();
    }

    /// <summary>
    /// Finds the HIP sale row by the metering row's Date, creates it if absent and otherwise
    /// recalculates it in place. Fields this class never sets, such as the condensate and metered
    /// production values, survive on an existing row and take part in the calculation.
    /// </summary>
    private async Task UpsertDailyHIPSalesAsync(Domain.SalesD.DailyGasMetering dailyGasMetering, DailyGasMeteringReport data)
    {
        var dailyHIPSale = await _dailyHIPSaleService.Get().Where(x => x.Date == dailyGasMetering.Date).FirstOrDefaultAsync();

        if (dailyHIPSale is null)
        {
            dailyHIPSale = new DailyHIPSale
            {
                Date = dailyGasMetering.Date
            };
            CalculateDailyHIPSales(dailyHIPSale, data.DailyTotal);
            _logger.LogDebug("Create new DailyHIPSale. DailyHIPSale={@DailyHIPSale}", dailyHIPSale);
            await _dailyHIPSaleService.InsertAsync(dailyHIPSale);
        }
        else
        {
            CalculateDailyHIPSales(dailyHIPSale, data.DailyTotal);
            _logger.LogDebug("Update DailyHIPSale. DailyHIPSale={@DailyHIPSale}", dailyHIPSale);
            await _dailyHIPSaleService.UpdateAsync(dailyHIPSale, dailyHIPSale.Id);
        }
    }

    /// <summary>
    /// Recomputes the gas-stream figures from the three DailyTotal stream values, each missing
    /// value counted as zero, and rounds them to three decimals with Math.Round's default
    /// round-half-to-even rule.
    /// </summary>
    private void CalculateDailyHIPSales(Domain.SalesD.DailyHIPSale dailyHIPSale, ExtractedGasMeteringTotal data)
    {
        // The stream volumes are summed, multiplied by 35.31467 and divided by 1000. Example:
        // streams 1000, 2000 and missing sum to 3000, giving 105.94401, stored as 105.944.
        dailyHIPSale.GasStreamC1_C4_MMscf = Math.Round(((data.StdVolC1C4Stream1.ToDecimal() ?? 0) + (data.StdVolC1C4Stream2.ToDecimal() ?? 0) + (data.StdVolC1C4Stream3.ToDecimal() ?? 0)) * 35.31467m / 1000, 3);
        // The energy and liquid stream sums are only rounded, with no scaling.
        dailyHIPSale.GasStreamC1_C4_MMBtu = Math.Round(((data.EnergyC1C4MbtuStream1.ToDecimal() ?? 0) + (data.EnergyC1C4MbtuStream2.ToDecimal() ?? 0) + (data.EnergyC1C4MbtuStream3.ToDecimal() ?? 0)), 3);
        dailyHIPSale.GasStreamC5Plus = Math.Round(((data.LiqStdVolC5PlusBblStream1.ToDecimal() ?? 0) + (data.LiqStdVolC5PlusBblStream2.ToDecimal() ?? 0) + (data.LiqStdVolC5PlusBblStream3.ToDecimal() ?? 0)), 3);

        // Guards against dividing by zero; when the volume is zero, GasStreamGHV keeps whatever
        // value it already held. The ratio is not rounded: for example, 1100 MMBtu over 105.944
        // MMscf is about 10.383.
        if (dailyHIPSale.GasStreamC1_C4_MMscf > 0)
        {
            dailyHIPSale.GasStreamGHV = dailyHIPSale.GasStreamC1_C4_MMBtu / dailyHIPSale.GasStreamC1_C4_MMscf;
        }

        // Adds the condensate-stream figures, which this class never writes, to the gas-stream
        // figures, treating nulls as zero. Example: gas 105.944 plus a stored condensate 4.056
        // gives 110.000.
        dailyHIPSale.TotalNetProductionC1_C4_MMscf = dailyHIPSale.GasStreamC1_C4_MMscf.GetValueOrDefault() + dailyHIPSale.CondensateStreamC1_C4_MMscf.GetValueOrDefault();
        dailyHIPSale.TotalNetProductionC1_C4_MMBtu = dailyHIPSale.GasStreamC1_C4_MMBtu.GetValueOrDefault() + dailyHIPSale.CondensateStreamC1_C4_MMBtu.GetValueOrDefault();
        dailyHIPSale.TotalNetProductionC5Plus = dailyHIPSale.GasStreamC5Plus.GetValueOrDefault() + dailyHIPSale.CondensateStreamC5Plus.GetValueOrDefault();

        // The yields need a positive metered gas production, which is read from the stored row
        // rather than from the report. Example: total 110 with metered 100 gives ExportYieldC1_C4
        // 0.1, and gas stream 105.944 over 100 gives YieldGasStreamC1_C4 1.05944.
        if (dailyHIPSale.MeteredProductionGas is not null && dailyHIPSale.MeteredProductionGas > 0)
        {
            dailyHIPSale.YieldGasStreamC1_C4 = dailyHIPSale.GasStreamC1_C4_MMscf / dailyHIPSale.MeteredProductionGas;
            dailyHIPSale.YieldGasStreamC5Plus = dailyHIPSale.GasStreamC5Plus / dailyHIPSale.MeteredProductionGas;
            dailyHIPSale.ExportYieldC1_C4 = (dailyHIPSale.TotalNetProductionC1_C4_MMscf - dailyHIPSale.MeteredProductionGas) / dailyHIPSale.MeteredProductionGas;
        }

        // Same guard for the condensate export yield, based on metered condensate production; when
        // either guard fails, the matching yields keep their previous values.
        if (dailyHIPSale.MeteredProductionCond is not null && dailyHIPSale.MeteredProductionCond > 0)
        {
            dailyHIPSale.ExportYieldC5Plus = (dailyHIPSale.TotalNetProductionC5Plus - dailyHIPSale.MeteredProductionCond) / dailyHIPSale.MeteredProductionCond;
        }
    }
}
