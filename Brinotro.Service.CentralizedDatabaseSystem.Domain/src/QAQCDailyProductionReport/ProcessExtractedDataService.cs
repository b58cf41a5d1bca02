/*
 * Loads the rows extracted from a QAQC daily production report into the database and rebuilds
 * per-well monthly production totals for the report's month. UpsertExtractedDataAsync first stamps
 * the shared user identity with the report's file path. It then awaits three stages in a fixed
 * order: daily well production calculations, daily well production data, and the monthly rollup.
 * The rollup takes the month of the report's last detail row and, for each of 23 well names, finds
 * the MonthlyWellProduction row for that month and well, fills it, and inserts or updates it.
 * CalculateMonthlyWellProduction<T> turns a list of daily calculation rows into the flowing-time
 * total and the uptime percentage for one well.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService(IServiceProvider serviceProvider,
    ILogger<ProcessExtractedDataService> logger,
    Helper helper,
    IUserIdentity userIdentity,
    IGenericService<DailyHL1WellProductionCalculation> dailyHL1Service,
    IGenericService<DailyHL2WellProductionCalculation> dailyHL2Service,
    IGenericService<DailyHL3WellProductionCalculation> dailyHL3Service,
    IGenericService<DailyHL4WellProductionCalculation> dailyHL4Service,
    IGenericService<DailyHL5WellProductionCalculation> dailyHL5Service,
    IGenericService<DailyHL6WellProductionCalculation> dailyHL6Service,
    IGenericService<DailyHL7WellProductionCalculation> dailyHL7Service,
    IGenericService<DailyHL8WellProductionCalculation> dailyHL8Service,
    IGenericService<DailyHL9WellProductionCalculation> dailyHL9Service,
    IGenericService<DailyHL10WellProductionCalculation> dailyHL10Service,
    IGenericService<DailyHL11WellProductionCalculation> dailyHL11Service,
    IGenericService<DailyHL12WellProductionCalculation> dailyHL12Service,
    IGenericService<DailyHM1WellProductionCalculation> dailyHM1Service,
    IGenericService<DailyHM2WellProductionCalculation> dailyHM2Service,
    IGenericService<DailyHM3WellProductionCalculation> dailyHM3Service,
    IGenericService<DailyHM4WellProductionCalculation> dailyHM4Service,
    IGenericService<DailyHM5WellProductionCalculation> dailyHM5Service,
    IGenericService<DailyLA1WellProductionCalculation> dailyLA1Service,
    IGenericService<DailyLA2WellProductionCalculation> dailyLA2Service,
    IGenericService<DailyLA3WellProductionCalculation> dailyLA3Service,
    IGenericService<DailyBU1ST1WellProductionCalculation> dailyBU1ST1Service,
    IGenericService<DailyBU2WellProductionCalculation> dailyBU2Service,
    IGenericService<DailyBU3WellProductionCalculation> dailyBU3Service,
    IGenericService<DailyEstimatedWellGasProduction> dailyEstimatedWellGasService,
    IGenericService<DailyEstimatedWellCondensateProduction> dailyEstimatedWellCondensateService,
    IGenericService<DailyEstimatedWellWaterProduction> dailyEstimatedWellWaterService,
    IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasService,
    IGenericService<DailyAllocatedWellCondensateProduction> dailyAllocatedWellCondensateService,
    IGenericService<DailyAllocatedWellWaterProduction> dailyAllocatedWellWaterService,
    IGenericService<MonthlyWellProduction> monthlyWellProductionService,
    IGenericService<DailyFPSOFieldD> dailyFPSOFieldDService,
    IGenericService<DailyHIPFieldD> dailyHIPFieldDService,
    IGenericService<PEReport> pEReportService,
    IUnitOfWork unitOfWork,
    IGenericService<DailyHIPWellHeadParameter> dailyHIPWellHeadService,
    IGenericService<DailyLWPWellHeadParameter> dailyLWPWellHeadService,
    IGenericService<DailyHIPSale> dailyHIPSaleService,
    IGenericService<DailyFPSOHelangProduction> dailyFPSOHelangProductionService,
    IGenericService<DailyProductionOperationsReport> dailyDPORService) : ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>(unitOfWork, logger), IProcessExtractedDataService<QAQCDailyProductionReport>
{
    // Only these fields and the primary constructor's parameters hold state, so an instance
    // carries no per-report data apart from what it writes into the injected user identity.
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger = logger;
    private readonly IUserIdentity _userIdentity = userIdentity;
    // Each well has its own generic service and entity type for daily calculations; these 23
    // services match the 23 well names that ProcessMonthlyWellProductionAsync rolls up.
    private readonly IGenericService<DailyHL1WellProductionCalculation> _dailyHL1Service = dailyHL1Service;
    private readonly IGenericService<DailyHL2WellProductionCalculation> _dailyHL2Service = dailyHL2Service;
    private readonly IGenericService<DailyHL3WellProductionCalculation> _dailyHL3Service = dailyHL3Service;
    private readonly IGenericService<DailyHL4WellProductionCalculation> _dailyHL4Service = dailyHL4Service;
    private readonly IGenericService<DailyHL5WellProductionCalculation> _dailyHL5Service = dailyHL5Service;
    private readonly IGenericService<DailyHL6WellProductionCalculation> _dailyHL6Service = dailyHL6Service;
    private readonly IGenericService<DailyHL7WellProductionCalculation> _dailyHL7Service = dailyHL7Service;
    private readonly IGenericService<DailyHL8WellProductionCalculation> _dailyHL8Service = dailyHL8Service;
    private readonly IGenericService<DailyHL9WellProductionCalculation> _dailyHL9Service = dailyHL9Service;
    private readonly IGenericService<DailyHL10WellProductionCalculation> _dailyHL10Service = dailyHL10Service;
    private readonly IGenericService<DailyHL11WellProductionCalculation> _dailyHL11Service = dailyHL11Service;
    private readonly IGenericService<DailyHL12WellProductionCalculation> _dailyHL12Service = dailyHL12Service;
    private readonly IGenericService<DailyHM1WellProductionCalculation> _dailyHM1Service = dailyHM1Service;
    private readonly IGenericService<DailyHM2WellProductionCalculation> _dailyHM2Service = dailyHM2Service;
    private readonly IGenericService<DailyHM3WellProductionCalculation> _dailyHM3Service = dailyHM3Service;
    private readonly IGenericService<DailyHM4WellProductionCalculation> _dailyHM4Service = dailyHM4Service;
    private readonly IGenericService<DailyHM5WellProductionCalculation> _dailyHM5Service = dailyHM5Service;
    private readonly IGenericService<DailyLA1WellProductionCalculation> _dailyLA1Service = dailyLA1Service;
    private readonly IGenericService<DailyLA2WellProductionCalculation> _dailyLA2Service = dailyLA2Service;
    private readonly IGenericService<DailyLA3WellProductionCalculation> _dailyLA3Service = dailyLA3Service;
    private readonly IGenericService<DailyBU1ST1WellProductionCalculation> _dailyBU1ST1Service = dailyBU1ST1Service;
    private readonly IGenericService<DailyBU2WellProductionCalculation> _dailyBU2Service = dailyBU2Service;
    private readonly IGenericService<DailyBU3WellProductionCalculation> _dailyBU3Service = dailyBU3Service;
    // Estimated and allocated daily gas, condensate and water production each have their own
    // table, six services in all.
    private readonly IGenericService<DailyEstimatedWellGasProduction> _dailyEstimatedWellGasService = dailyEstimatedWellGasService;
    private readonly IGenericService<DailyEstimatedWellCondensateProduction> _dailyEstimatedWellCondensateService = dailyEstimatedWellCondensateService;
    private readonly IGenericService<DailyEstimatedWellWaterProduction> _dailyEstimatedWellWaterService = dailyEstimatedWellWaterService;
    private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasService = dailyAllocatedWellGasService;
    private readonly IGenericService<DailyAllocatedWellCondensateProduction> _dailyAllocatedWellCondensateService = dailyAllocatedWellCondensateService;
    private readonly IGenericService<DailyAllocatedWellWaterProduction> _dailyAllocatedWellWaterService = dailyAllocatedWellWaterService;
    // Holds one row per well name and month date, matched on both by
    // CalculateMonthlyWellProductionAsync.
    private readonly IGenericService<MonthlyWellProduction> _monthlyWellProductionService = monthlyWellProductionService;
    private readonly IGenericService<DailyFPSOFieldD> _dailyFPSOFieldDService = dailyFPSOFieldDService;
    private readonly IGenericService<DailyHIPFieldD> _dailyHIPFieldDService = dailyHIPFieldDService;
    private readonly IGenericService<PEReport> _pEReportService = pEReportService;
    private readonly IUnitOfWork _unitOfWork = unitOfWork;
    private readonly IGenericService<DailyHIPWellHeadParameter> _dailyHIPWellHeadService = dailyHIPWellHeadService;
    private readonly IGenericService<DailyLWPWellHeadParameter> _dailyLWPWellHeadService = dailyLWPWellHeadService;
    private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService = dailyHIPSaleService;
    private readonly IGenericService<DailyFPSOHelangProduction> _dailyFPSOHelangProductionService = dailyFPSOHelangProductionService;
    private readonly IGenericService<DailyProductionOperationsReport> _dailyDPORService = dailyDPORService;
    private Helper _helper = helper;
    // Custom .NET format used to parse the detail rows' Date text: day and month without leading
    // zeros, a four-digit year, a 12-hour clock and an AM/PM designator.
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";
    // Matches the first run of six consecutive digits in a string and captures it as group 1.
    private readonly Regex _dateRegex = new Regex(@"(\d{6})");

    // Returns true once all three stages finish; any failure is logged and rethrown instead of
    // being turned into false.
    public async Task<bool> UpsertExtractedDataAsync(QAQCDailyProductionReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(QAQCDailyProductionReport));

            var report = model;


            // Set before any stage runs, so anything that reads this identity during the stages
            // gets the report's file path as the unique name.
            _userIdentity.UniqueName = report.FilePath;

            // The stages run one after another, each awaited, so an exception in one stage skips
            // the stages after it.
            await ProcessDailyWellProductionCalculationAsync(report, cancellationToken);
            await ProcessDailyWellProductionDataAsync(report, cancellationToken);
            await ProcessMonthlyWellProductionAsync(report, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "UpsertExtractedDataAsync");
            // Rethrowing with a bare throw keeps the original stack trace, and the "Done" log
            // below is skipped.
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(QAQCDailyProductionReport));
        return true;
    }

    // Makes sure exactly one PEReport exists for the month of the given date and returns true
    // whether it inserted one or found one.
    private async Task<bool> InsertPEMonthlyReportAsync(DateTimeOffset date)
    {
        // Normalising to the first day of the month lets every date in the same month map to the
        // same PEReport row.
        var month = _helper.GetFirstDayOfCurrentMonth(date);
        var pEReport = await _pEReportService.Get().Where(x => x.Date == month).FirstOrDefaultAsync();

        // An existing report is left as it is, and its LastUpdatedDateTime is not refreshed, so a
        // repeated call for the same month changes nothing.
        if (pEReport == null)
        {
            pEReport = new()
            {
                Date = month,
                LastUpdatedDateTime = DateTimeOffset.UtcNow
            };
            await _pEReportService.InsertAsync(pEReport);
        }
        return true;
    }

    private async Task ProcessMonthlyWellProductionAsync(QAQCDailyProductionReport report, CancellationToken cancellationToken = default)
    {
        // Only the last detail row decides the month, so the report's details must not be empty
        // and are expected to fall in one month.
        var date = report.QAQCDailyProductionReportDetails.LastOrDefault().Date;
        // The null-forgiving Value on the next line requires this parse to succeed with
        // DateTimeFormat.
        var formattedDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        // For any day in a month, this gives that month's first day, and that value becomes the
        // key for every monthly row written below.
        var month = _helper.GetFirstDayOfCurrentMonth(formattedDate!.Value);

        // Wells are rolled up one at a time in this order, and each call reads and then writes its
        // own MonthlyWellProduction row.
        await CalculateMonthlyWellProductionAsync(month, "HL1");
        await CalculateMonthlyWellProductionAsync(month, "HL2");
        await CalculateMonthlyWellProductionAsync(month, "HL3");
        await CalculateMonthlyWellProductionAsync(month, "HL4");
        await CalculateMonthlyWellProductionAsync(month, "HL5");
        await CalculateMonthlyWellProductionAsync(month, "HL6");
        await CalculateMonthlyWellProductionAsync(month, "HL7");
        await CalculateMonthlyWellProductionAsync(month, "HL8");
        await CalculateMonthlyWellProductionAsync(month, "HL9");
        await CalculateMonthlyWellProductionAsync(month, "HL10");
        await CalculateMonthlyWellProductionAsync(month, "HL11");
        await CalculateMonthlyWellProductionAsync(month, "HL12");
        await CalculateMonthlyWellProductionAsync(month, "HM1");
        await CalculateMonthlyWellProductionAsync(month, "HM2");
        await CalculateMonthlyWellProductionAsync(month, "HM3");
        await CalculateMonthlyWellProductionAsync(month, "HM4");
        await CalculateMonthlyWellProductionAsync(month, "HM5");
        await CalculateMonthlyWellProductionAsync(month, "LA1");
        await CalculateMonthlyWellProductionAsync(month, "LA2");
        await CalculateMonthlyWellProductionAsync(month, "LA3");
        await CalculateMonthlyWellProductionAsync(month, "BU1ST1");
        await CalculateMonthlyWellProductionAsync(month, "BU2");
        await CalculateMonthlyWellProductionAsync(month, "BU3");
    }

    // The date passed in is used unchanged as both the lookup key and the stored Date and Month,
    // so callers must pass the first day of the month to keep one row per well and month.
    private async Task CalculateMonthlyWellProductionAsync(DateTimeOffset date, string wellName)
    {
        var month = _helper.GetFirstDayOfCurrentMonth(date);
        // Check existing records
        var monthlyWellProduction = await _monthlyWellProductionService.Get()
                        .Where(x => x.Date == date)
                        .Where(x => x.WellName == wellName)
                        .FirstOrDefaultAsync();

        // A missing row is created with Date and Month both set to the given date, then filled and
        // inserted; an existing row is refilled in the same way and updated in place.
        if (monthlyWellProduction == null)
        {
            monthlyWellProduction = new()
            {
                Date = date,
                Month = date,
            };
            // Filling runs before the insert so the new row is written once with its values
            // already set.
            await PopulateMonthlyWellProductionAsync(monthlyWellProduction, wellName);
            await _monthlyWellProductionService.InsertAsync(monthlyWellProduction);
        }
        else
        {
            // The existing row is filled again from scratch rather than added to, so reprocessing
            // a report for the same month replaces the totals instead of accumulating them.
            await PopulateMonthlyWellProductionAsync(monthlyWellProduction, wellName);
            await _monthlyWellProductionService.UpdateAsync(monthlyWellProduction, monthlyWellProduction.Id);
        }

    }

    // Changes the given MonthlyWellProduction in place and returns the same instance, so callers
    // can use either the argument or the return value.
    private MonthlyWellProduction CalculateMonthlyWellProduction<T>(MonthlyWellProduction monthlyWellProduction, string wellName, List<T> list) where T : WellProductionCalculationBase
    {
        // Scales the uptime fraction to a percentage.
        var factor = 100;
        monthlyWellProduction.WellName = wellName;
        // FlowingTime is the total FlowingHours over every row in the list, however many days the
        // list covers.
        monthlyWellProduction.FlowingTime = list.Sum(x => x.FlowingHours);
        // Available hours are 24 per row in the list. If FlowingHours is a decimal or floating
        // type, three rows flowing 24, 12 and 0 hours give 36 / 72 × 100 = 50. With an empty list
        // the divisor is zero, and what happens then depends on the type of FlowingHours.
        monthlyWellProduction.UpTimePercentage = (list.Sum(x => x.FlowingHours) / (list.Count * 24)) * factor;

        return monthlyWellProduction;
    }
}
