/*
 * Takes a well test report delivered by the document extractor and writes its rows through a
 * scoped generic MonthlyWellTest service. UpsertExtractedDataAsync opens a dependency scope,
 * stamps the scope's user identity with the report's file path, and passes the detail rows to
 * ProcessMonthlyWellTestDataAsync. That method parses each test date, derives the month start,
 * finds a matching row or creates one, fills it via CalculateMonthlyWellTest, and inserts or
 * updates it. Production zone flags come from a fixed table of well names. GetDate, an override of
 * the base class, supplies a report month taken from the first detail row.
 */
using Microsoft.Extensions.Logging;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestReport;

/// <summary>
/// Maps one extracted well test report into MonthlyWellTest rows, one row per detail line,
/// inserting or updating by month, well name and test start time.
/// </summary>
public class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport>, IProcessExtractedDataService<Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport>
{
    /// <summary>
    /// Used only to open a fresh scope per report, so the services resolved inside share that
    /// scope's identity and are disposed with it.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private Helper _helper;
    /// <summary>
    /// Day and month may have one or two digits, followed by a four-digit year and a 12-hour time
    /// with seconds and an AM/PM marker. The same format serves both the per-row dates and GetDate.
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy h:mm:ss tt";
    private readonly DateTimeConfigurations _dateTimeConfigurations;

    public ProcessExtractedDataService(IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper, IOptions<DateTimeConfigurations> dateTimeConfigurations, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _dateTimeConfigurations = dateTimeConfigurations.Value;
    }

    public async Task<bool> UpsertExtractedDataAsync(Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", "WellTestReport");
            var wellTestReport = model;
            using var scope = _serviceProvider.CreateScope();
            // The identity is set before the generic service is resolved, so whatever in this
            // scope reads the current user sees the report's file path.
            scope.ServiceProvider.GetRequiredService<IUserIdentity>().UniqueName = wellTestReport.FilePath;
            var monthlyWellTestService = scope.ServiceProvider.GetRequiredService<IGenericService<MonthlyWellTest>>();
            await ProcessMonthlyWellTestDataAsync(wellTestReport, monthlyWellTestService, cancellationToken);
        }
        catch (Exception ex)
        {
            // Failures are logged and rethrown, so true is returned only when every detail row was
            // processed.
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            throw;
        }
        _logger.LogInformation("Done process extracted data for report {report}", "WellTestReport");
        return true;
    }

    private async Task ProcessMonthlyWellTestDataAsync(TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport data, IGenericService<MonthlyWellTest> genericService, CancellationToken cancellationToken = default)
    {
        // Rows are handled one at a time, each with its own lookup and its own insert or update
        // call; a null detail list throws here.
        foreach (var record in data.WellTestReportDetails)
        {
            var testDate = _helper.ConvertToDateTimeOffset(record.Date, DateTimeFormat);
            // A test from any day of a month is filed under that month's first day. An unparsable
            // date files the row under the month of DateTimeOffset.MinValue, with a MinValue start
            // time.
            var date = _helper.GetFirstDayOfCurrentMonth(testDate ?? DateTimeOffset.MinValue);
            // A row is matched by month, well name (trimmed, ignoring case, as the well is
            // resolved) and exact test start, so two wells tested at the same moment keep separate rows.
            var wellName = record.WellName?.Trim().ToUpper();
            var monthlyWellTest = await genericService.Get().Where(x => x.Date == date)
                .Where(x => x.WellName.ToUpper() == wellName)
                .Where(x => x.TestStartDate == testDate)
                .FirstOrDefaultAsync();
            if (monthlyWellTest == null)
            {
                // Date and Month both carry the month start; the well name and the readings are
                // filled in by the call below.
                monthlyWellTest = new MonthlyWellTest
                {
                    Date = date,
                    Month = date,
                };
                CalculateMonthlyWellTest(monthlyWellTest, record, testDate);
                _logger.LogDebug("Create new MonthlyWellTest. MonthlyWellTest={@MonthlyWellTest}", monthlyWellTest);
                await genericService.InsertAsync(monthlyWellTest);
            }
            else
            {
                CalculateMonthlyWellTest(monthlyWellTest, record, testDate);
                _logger.LogDebug("Create new MonthlyWellTest. MonthlyWellTest={@MonthlyWellTest}", monthlyWellTest);
                // The existing row has already been overwritten field by field with this record's
                // values; it is saved under its own Id.
                await genericService.UpdateAsync(monthlyWellTest, monthlyWellTest.Id);
            }
        }
    }

    /// <summary>
    /// Copies one detail row onto the entity and replaces the earlier value of each mapped field,
    /// so a reprocessed report leaves the row matching its latest text. The orifice size always
    /// comes from the class constant rather than the report. The metric columns, Sand and Remark
    /// are not copied.
    /// </summary>
    private void CalculateMonthlyWellTest(MonthlyWellTest monthlyWellTest, WellTestReportDetail data, DateTimeOffset? testDate)
    {
        monthlyWellTest.WellName = data.WellName;
        monthlyWellTest.TestStartDate = testDate ?? DateTimeOffset.MinValue;
        monthlyWellTest.TestDuration = data.TestDuration.ToDecimal();
        monthlyWellTest.ChokeSizeStrokePercentage = data.ChokePercentage.ToDecimal();
        monthlyWellTest.ChokeSizeChoke = data.Choke1per64.ToDecimal();
        monthlyWellTest.WellHeadPres = data.WHFPpsig.ToDecimal();
        monthlyWellTest.WellHeadTemp = data.WHTdegF.ToDecimal();
        monthlyWellTest.DownChokePres = data.DCPpsig.ToDecimal();
        monthlyWellTest.DownChokeTemp = data.DCTdegF.ToDecimal();
        monthlyWellTest.TestSeparatorPres = data.SepPpsig.ToDecimal();
        monthlyWellTest.TestSeparatorTemp = data.SepTdegF.ToDecimal();
        monthlyWellTest.OrificeSize = OfficeSize;
        monthlyWellTest.FlowRateGas = data.QgMMscfd.ToDecimal();
        monthlyWellTest.FlowRateCondensate = data.Condstbd.ToDecimal();
        monthlyWellTest.FlowRateWater = data.Wtrstbd.ToDecimal();
        monthlyWellTest.FlowRateCGR = data.CGRstbMMscf.ToDecimal();
        monthlyWellTest.FlowRateWGR = data.WGRbblMMscf.ToDecimal();
        CheckProductionZone(monthlyWellTest);
    }

    /// <summary>
    /// Sets zone flags by an exact, case-sensitive match on the stored well name; names outside the
    /// list set nothing. Flags are only ever set to true, so a flag set by an earlier run survives
    /// an update. Example: HL11 sets B, CD, F and G, while HM3 sets only P1aU1.
    /// </summary>
    private void CheckProductionZone(MonthlyWellTest monthlyWellTest)
    {
        switch (monthlyWellTest.WellName)
        {
            case "HL1":
            case "LA1":
            case "HL2":
            case "HL3":
            case "HL5":
            case "HL7":
            case "HL12":
                monthlyWellTest.ProductionZone_B = true;
                monthlyWellTest.ProductionZone_CD = true;
                monthlyWellTest.ProductionZone_EL = true;
                break;
            case "HL4":
            case "HL6":
            case "HL8":
            case "HL9":
                monthlyWellTest.ProductionZone_B = true;
                monthlyWellTest.ProductionZone_CD = true;
                break;
            case "HL10":
                monthlyWellTest.ProductionZone_B = true;
                monthlyWellTest.ProductionZone_CD = true;
                monthlyWellTest.ProductionZone_P2c = true;
                break;
            case "HL11":
                monthlyWellTest.ProductionZone_B = true;
                monthlyWellTest.ProductionZone_CD = true;
                monthlyWellTest.ProductionZone_F = true;
                monthlyWellTest.ProductionZone_G = true;
                break;
            case "HM1":
            case "HM2":
                monthlyWellTest.ProductionZone_P1 = true;
                monthlyWellTest.ProductionZone_P1a = true;
                break;
            case "HM3":
                monthlyWellTest.ProductionZone_P1aU1 = true;
                break;
            case "HM5":
            case "HM4":
                monthlyWellTest.ProductionZone_P1a = true;
                break;
            case "LA2":
                monthlyWellTest.ProductionZone_F = true;
                break;
            case "LA3":
                monthlyWellTest.ProductionZone_P1a = true;
                break;
            case "BU3":
            case "BU2":
            case "BU1ST1":
                monthlyWellTest.ProductionZone_Z1 = true;
                break;
        }

    }

    /// <summary>
    /// Only the first detail row decides the month. An empty list gives no date, which, like an
    /// unparsable one, falls back to the month of DateTimeOffset.MinValue; a null list throws.
    /// </summary>
    public override DateTimeOffset? GetDate(Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport model)
    {
        var dtm = _helper.ConvertToDateTimeOffset(model.WellTestReportDetails.FirstOrDefault()?.Date, DateTimeFormat);
        return _helper.GetFirstDayOfCurrentMonth(dtm ?? DateTimeOffset.MinValue);
    }
    /// <summary>
    /// Fixed orifice size that CalculateMonthlyWellTest writes into every row.
    /// </summary>
    private static readonly decimal OfficeSize = 4.84M;
}
