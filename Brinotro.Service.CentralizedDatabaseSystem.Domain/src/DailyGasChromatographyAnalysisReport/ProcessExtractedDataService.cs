/*
 * Turns one extracted gas chromatography report into numeric stream data. It attaches that data to
 * the revision-0 HIP fiscal metering report for the day before the report's date. The date text is
 * parsed first, each of the three streams' strings is converted to decimals, and then the metering
 * report is looked up. An unparsable date or an approved metering report ends the run without
 * saving. Otherwise a new Initial report is inserted or the existing one is updated.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;

public class ProcessExtractedDataService(
    IServiceProvider serviceProvider,
    ILogger<ProcessExtractedDataService> logger,
    Helper helper,
    IUserIdentity userIdentity,
    IGenericService<DailyHIPFiscalMeteringReport> dailyHIPFiscalMeteringReportService) : IProcessExtractedDataService<DailyGasChromatographyAnalysisReport>
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger = logger;
    private readonly IUserIdentity _userIdentity = userIdentity;
    private readonly IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
    private Helper _helper = helper;
    /// <summary>
    /// Day and month without leading zeros, four-digit year, 24-hour time with seconds.
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy HH:mm:ss";

    public Task<bool> ValidateAsync(DailyGasChromatographyAnalysisReport model, CancellationToken cancellationToken = default)
    {
        // Every model passes validation; no field is checked here.
        return Task.FromResult(true);
    }

    /// <summary>
    /// Returns true whenever no exception occurs, including when processing stopped early over a
    /// bad date or an approved report. Exceptions are logged and then rethrown to the caller.
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(DailyGasChromatographyAnalysisReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(DailyGasChromatographyAnalysisReport));

            var data = model;

            await ProcessDailyGasChromatographyAnalysisDataAsync(data, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            throw;
        }
        _logger.LogInformation("Done process extracted data for report {report}", nameof(DailyGasChromatographyAnalysisReport));
        return true;
    }

    private async Task ProcessDailyGasChromatographyAnalysisDataAsync(
        DailyGasChromatographyAnalysisReport data,
        CancellationToken cancellationToken = default)
    {
        // Sets the user identity's UniqueName to the source file path before the insert or update
        // calls below.
        _userIdentity.UniqueName = data.FilePath;

        // Yields no value when the text does not match DateTimeFormat. The method then logs the
        // problem and returns without saving.
        var dateConverted = _helper.ConvertToDateTimeOffsetWithoutTimezone(data.Date, DateTimeFormat);

        if (!dateConverted.HasValue)
        {
            _logger.LogError("Unable to convert date value {extractedDate} | {DateFormat}", data.Date, DateTimeFormat);
            return;
        }

        // Keeps only the calendar date and drops the time of day. LastModifiedDate is stamped in
        // UTC.
        var report = new DailyGasChromatographyAnalysis
        {
            Date = dateConverted.Value.Date,
            LastModifiedDate = DateTime.UtcNow,
            DailyGasChromatographyAnalysisReportWorkspaceFileId = data.DailyGasChromatographyAnalysisReportWorkspaceFileId
        };

        CalculateStreamData(report.Stream1, data.Stream1Data);
        CalculateStreamData(report.Stream2, data.Stream2Data);
        CalculateStreamData(report.Stream3, data.Stream3Data);

        // A report dated day D feeds the metering report for day D minus one.
        var hipFiscalMeteringReportDate = report.Date.AddDays(-1);

        // Only revision 0 is considered; any other revision for that date is ignored.
        var dailyHIPFiscalMeteringReport = await _dailyHIPFiscalMeteringReportService.Get()
            .Where(x => x.Date == hipFiscalMeteringReportDate)
            .Where(x => x.Revision == 0)
            .FirstOrDefaultAsync();

        // An approved report is left untouched, and this run's analysis is discarded.
        if (dailyHIPFiscalMeteringReport != null &&
            dailyHIPFiscalMeteringReport.Status == DailyHIPFiscalMeteringReportStatus.Approved)
        {
            _logger.LogInformation("Unable to process data for report {Date} because it is already approved.", hipFiscalMeteringReportDate);
            return;
        }

        if (dailyHIPFiscalMeteringReport == null)
        {
            // A missing report is created as revision 0 in Initial status, marked as latest, and
            // holding the new analysis.
            dailyHIPFiscalMeteringReport = new DailyHIPFiscalMeteringReport
            {
                Date = hipFiscalMeteringReportDate,
                Status = DailyHIPFiscalMeteringReportStatus.Initial,
                Revision = 0,
                IsLatest = true,
                DailyGasChromatographyAnalysis = report,
            };

            await _dailyHIPFiscalMeteringReportService.InsertAsync(dailyHIPFiscalMeteringReport);
        }
        else
        {
            // Replaces the whole analysis on the existing report rather than merging it field by
            // field, and stamps the update time in UTC.
            dailyHIPFiscalMeteringReport.DailyGasChromatographyAnalysis = report;
            dailyHIPFiscalMeteringReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;
            await _dailyHIPFiscalMeteringReportService.UpdateAsync(dailyHIPFiscalMeteringReport, dailyHIPFiscalMeteringReport.Id);
        }
    }

    /// <summary>
    /// Converts each extracted string into the same-named decimal field through the ToDecimal
    /// extension. Total is copied as given, not computed from the components.
    /// </summary>
    private void CalculateStreamData(StreamData streamData, StreamExtractedData streamExtractedData)
    {
        streamData.Methane = streamExtractedData.Methane.ToDecimal();
        streamData.MethaneAverage = streamExtractedData.MethaneAverage.ToDecimal();

        streamData.Ethane = streamExtractedData.Ethane.ToDecimal();
        streamData.EthaneAverage = streamExtractedData.EthaneAverage.ToDecimal();

        streamData.Propane = streamExtractedData.Propane.ToDecimal();
        streamData.PropaneAverage = streamExtractedData.PropaneAverage.ToDecimal();

        streamData.IButane = streamExtractedData.IButane.ToDecimal();
        streamData.IButaneAverage = streamExtractedData.IButaneAverage.ToDecimal();

        streamData.NButane = streamExtractedData.NButane.ToDecimal();
        streamData.NButaneAverage = streamExtractedData.NButaneAverage.ToDecimal();

        streamData.NeoPentane = streamExtractedData.NeoPentane.ToDecimal();
        streamData.NeoPentaneAverage = streamExtractedData.NeoPentaneAverage.ToDecimal();

        streamData.IPentane = streamExtractedData.IPentane.ToDecimal();
        streamData.IPentaneAverage = streamExtractedData.IPentaneAverage.ToDecimal();

        streamData.NPentane = streamExtractedData.NPentane.ToDecimal();
        streamData.NPentaneAverage = streamExtractedData.NPentaneAverage.ToDecimal();

        streamData.Hexane = streamExtractedData.Hexane.ToDecimal();
        streamData.HexaneAverage = streamExtractedData.HexaneAverage.ToDecimal();

        streamData.Heptane = streamExtractedData.Heptane.ToDecimal();
        streamData.HeptaneAverage = streamExtractedData.HeptaneAverage.ToDecimal();

        streamData.Octane = streamExtractedData.Octane.ToDecimal();
        streamData.OctaneAverage = streamExtractedData.OctaneAverage.ToDecimal();

        streamData.Nonane = streamExtractedData.Nonane.ToDecimal();
        streamData.NonaneAverage = streamExtractedData.NonaneAverage.ToDecimal();

        streamData.Decane = streamExtractedData.Decane.ToDecimal();
        streamData.DecaneAverage = streamExtractedData.DecaneAverage.ToDecimal();

        streamData.Nitrogen = streamExtractedData.Nitrogen.ToDecimal();
        streamData.NitrogenAverage = streamExtractedData.NitrogenAverage.ToDecimal();

        streamData.CarbonDioxide = streamExtractedData.CarbonDioxide.ToDecimal();
        streamData.CarbonDioxideAverage = streamExtractedData.CarbonDioxideAverage.ToDecimal();

        streamData.Total = streamExtractedData.Total.ToDecimal();
    }
}
