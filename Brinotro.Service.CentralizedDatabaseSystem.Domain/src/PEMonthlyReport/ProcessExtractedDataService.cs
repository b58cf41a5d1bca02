/*
 * Processes one monthly report by recording it, running the daily, estimated and allocated well
 * production steps, then building one monthly reservoir production row per production zone. Each
 * zone row is the sum of that month's MonthlyReservoir figures plus the previous month's
 * cumulative totals. After all zones are saved, each row of the month gets its percentage share of
 * the month's total gas and condensate. The report's MessageIdentifier serves as the report month
 * and is re-parsed with DateTimeFormat at each step. The steps must run in this order because each
 * later one reads rows saved by an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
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
using Newtonsoft.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<PEMonthlyReport>, IProcessExtractedDataService<PEMonthlyReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IUnitOfWork _unitOfWork;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<WellProductionCalculation> _wellProductionCalculationService;
    private readonly IGenericService<DailyEstimatedWellGasProduction> _dailyEstimatedWellGasService;
    private readonly IGenericService<DailyEstimatedWellCondensateProduction> _dailyEstimatedWellCondensateService;
    private readonly IGenericService<DailyEstimatedWellWaterProduction> _dailyEstimatedWellWaterService;
    private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasService;
    private readonly IGenericService<DailyAllocatedWellCondensateProduction> _dailyAllocatedWellCondensateService;
    private readonly IGenericService<DailyAllocatedWellWaterProduction> _dailyAllocatedWellWaterService;
    private readonly IGenericService<MonthlyWellProduction> _monthlyWellProductionService;
    private readonly IGenericService<MonthlyReservoir> _monthlyReservoirService;
    private readonly IGenericService<DailyFPSOFieldD> _dailyFPSOFieldDService;
    private readonly IGenericService<DailyHIPFieldD> _dailyHIPFieldDService;
    private readonly IGenericService<PEReport> _pEReportService;
    private readonly IGenericService<MonthlyReservoirProduction> _monthlyReservoirProductionService;
    private readonly IGenericService<DailyHIPWellHeadParameter> _dailyHIPWellHeadService;
    private readonly IGenericService<DailyLWPWellHeadParameter> _dailyLWPWellHeadService;
    private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService;
    private readonly IGenericService<DailyFPSOHelangProduction> _dailyFPSOHelangProductionService;
    private readonly IGenericService<DailyProductionOperationsReport> _dailyDPORService;
    private readonly IGenericService<TotalCumulativeMonthlyReservoir> _totalCumulativeMonthlyReservoirService;
    private Helper _helper;

    /// <summary>
    /// The format has day and month without zero padding, a four-digit year and a 12-hour clock
    /// with an AM/PM designator. GetDate and every monthly step use this same format to parse
    /// MessageIdentifier, so a change here changes the month that every step looks up.
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

    /// <summary>
    /// These fifteen zone names each get one MonthlyReservoirProduction row per report month. Each
    /// name must match MonthlyReservoir.ProductionZoneName exactly for its sums to be found, even
    /// though the upsert lookup ignores case.
    /// </summary>
    private readonly ICollection<string> ProductionZoneList = new List<string>
    {
        "B","CD","EL","P2c","F","G","P1","P1a","H","I","Eu","Z1","Z2","Z3","Z4"
    };

    /// <summary>
    /// The base class receives only the unit of work and the logger. Every other dependency is kept
    /// for this class's own steps.
    /// </summary>
    public ProcessExtractedDataService(IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity, IGenericService<WellProductionCalculation> wellProductionCalculationService, IGenericService<DailyEstimatedWellGasProduction> dailyEstimatedWellGasService, IGenericService<DailyEstimatedWellCondensateProduction> dailyEstimatedWellCondensateService, IGenericService<DailyEstimatedWellWaterProduction> dailyEstimatedWellWaterService, IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasService, IGenericService<DailyAllocatedWellCondensateProduction> dailyAllocatedWellCondensateService, IGenericService<DailyAllocatedWellWaterProduction> dailyAllocatedWellWaterService, IGenericService<MonthlyWellProduction> monthlyWellProductionService, IGenericService<MonthlyReservoir> monthlyReservoirService, IGenericService<DailyFPSOFieldD> dailyFPSOFieldDService, IGenericService<DailyHIPFieldD> dailyHIPFieldDService, IGenericService<PEReport> pEReportService, IUnitOfWork unitOfWork, IGenericService<MonthlyReservoirProduction> monthlyReservoirProductionService, IGenericService<DailyHIPWellHeadParameter> dailyHIPWellHeadService, IGenericService<DailyLWPWellHeadParameter> dailyLWPWellHeadService, IGenericService<DailyHIPSale> dailyHIPSaleService, IGenericService<DailyFPSOHelangProduction> dailyFPSOHelangProductionService, IGenericService<DailyProductionOperationsReport> dailyDPORService, IGenericService<TotalCumulativeMonthlyReservoir> totalCumulativeMonthlyReservoirService)
        : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _wellProductionCalculationService = wellProductionCalculationService;
        _dailyEstimatedWellGasService = dailyEstimatedWellGasService;
        _dailyEstimatedWellCondensateService = dailyEstimatedWellCondensateService;
        _dailyEstimatedWellWaterService = dailyEstimatedWellWaterService;
        _dailyAllocatedWellGasService = dailyAllocatedWellGasService;
        _dailyAllocatedWellCondensateService = dailyAllocatedWellCondensateService;
        _dailyAllocatedWellWaterService = dailyAllocatedWellWaterService;
        _monthlyWellProductionService = monthlyWellProductionService;
        _monthlyReservoirService = monthlyReservoirService;
        _dailyFPSOFieldDService = dailyFPSOFieldDService;
        _dailyHIPFieldDService = dailyHIPFieldDService;
        _pEReportService = pEReportService;
        _unitOfWork = unitOfWork;
        _monthlyReservoirProductionService = monthlyReservoirProductionService;
        _dailyHIPWellHeadService = dailyHIPWellHeadService;
        _dailyLWPWellHeadService = dailyLWPWellHeadService;
        _dailyHIPSaleService = dailyHIPSaleService;
        _dailyFPSOHelangProductionService = dailyFPSOHelangProductionService;
        _dailyDPORService = dailyDPORService;
        _totalCumulativeMonthlyReservoirService = totalCumulativeMonthlyReservoirService;
    }

    /// <summary>
    /// The method returns true only after every step finishes. Any exception is logged and
    /// rethrown, so callers see either true or an exception and never false.
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(PEMonthlyReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(PEMonthlyReport));
            PEMonthlyReport report = model;
            // The shared identity's UniqueName is overwritten with the report's file path before
            // any data is written, and it is not restored afterwards.
            this._userIdentity.UniqueName = report.FilePath;
            await InsertPEMonthlyReportAsync(report, cancellationToken);

            await ProcessDailyWellProductionDataAsync(report, cancellationToken);
            await ProcessDailyEstimatedWellProductionDataAsync(report, cancellationToken);
            await ProcessDailyAllocatedWellGasProductionDataAsync(report, cancellationToken);

            // Zones run one after another and SaveAsync is called once per zone. If a later zone
            // fails, the earlier zones' rows have already been passed to SaveAsync.
            foreach (var productionZone in ProductionZoneList)
            {
                await ProcessMonthlyReservoirProductionAsync(report.MessageIdentifier, productionZone);
            }            

            // This has to come after the zone loop, because it reads back every row of the month
            // and divides each one by their combined total.
            await CalculateMonthlyReservoirProductionContributionAsync(report.MessageIdentifier);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            // A bare throw keeps the original stack trace after the error has been logged.
            throw;
        }
        
        _logger.LogInformation("Done process extracted data for report {report}", nameof(PEMonthlyReport)); 
        return true;
    }
    
    /// <summary>
    /// GetDate returns null for a null model or an empty identifier. Otherwise it returns whatever
    /// the helper produces when parsing the identifier with DateTimeFormat.
    /// </summary>
    public override DateTimeOffset? GetDate(PEMonthlyReport model)
    {
        if (model == null || string.IsNullOrEmpty(model.MessageIdentifier))
        {
            return null;
        }

        return _helper.ConvertToDateTimeOffset(model.MessageIdentifier, DateTimeFormat);
    }   

    #region MonthlyReport

    /// <summary>
    /// Each of the month's rows gets its share of the total as a percentage. For example, gas of 30
    /// and 70 gives a total of 100, so the rows get 30 and 70.
    /// </summary>
    private async Task CalculateMonthlyReservoirProductionContributionAsync(string reportMonth)
    {
        int percentage = 100;
        _logger.LogInformation("Method={Method} Start calculate MonthlyReservoirProductionContribution", nameof(CalculateMonthlyReservoirProductionContributionAsync));

        var reportDate = _helper.ConvertToDateTimeOffset(reportMonth, DateTimeFormat);
        // The rows are loaded without AsNoTracking, so the percentages set in the loop are written
        // by the single SaveAsync call at the end.
        var monthlyReservoirProductionList = await _unitOfWork.GetGenericRepository<MonthlyReservoirProduction>()
                                    .Get()
                                    .Where(x => x.Date == reportDate)
                                    .ToListAsync();

        // Null monthly values are skipped by Sum, so a reservoir with no figure adds nothing to
        // the total.
        var totalGas = monthlyReservoirProductionList.Sum(x => x.MonthlyProductionGas) ?? 0;
        var totalCondensate = monthlyReservoirProductionList.Sum(x => x.MonthlyProductionCondensate) ?? 0;

        foreach (var monthlyReservoirProduction in monthlyReservoirProductionList)
        {
            // When the total is zero, the percentage fields are left untouched. A row that already
            // existed keeps its earlier percentages in that case.
            if (totalGas > 0)
            {
                // A row whose own gas is null gets a null percentage, because the nullable
                // division yields null.
                var contributionGasPercentage = monthlyReservoirProduction.MonthlyProductionGas / totalGas;
                monthlyReservoirProduction.ContributionGasPercentage = contributionGasPercentage * percentage;
            }

            if (totalCondensate > 0)
            {
                var contributionCondensatePercentage = monthlyReservoirProduction.MonthlyProductionCondensate / totalCondensate;
                monthlyReservoirProduction.ContributionCondensatePercentage = contributionCondensatePercentage * percentage;
            }
        }

        await _unitOfWork.SaveAsync();
        _logger.LogInformation("Method={Method} End calculate MonthlyReservoirProductionContribution", nameof(CalculateMonthlyReservoirProductionContributionAsync));
    }

    /// <summary>
    /// The method upserts one reservoir's row for the month. The match uses the parsed report date
    /// plus the reservoir name, compared after upper-casing both sides.
    /// </summary>
    private async Task ProcessMonthlyReservoirProductionAsync(string reportMonth, string reservoirName)
    {
        _logger.LogInformation("Method={Method} Upsert MonthlyReservoirProduction Reservoir={reservoirName}", nameof(ProcessMonthlyReservoirProductionAsync), reservoirName);
        var reportDate = _helper.ConvertToDateTimeOffset(reportMonth, DateTimeFormat);
        var monthlyReservoirProduction = await _monthlyReservoirProductionService.Get()
            .Where(x => x.Date == reportDate)
            .Where(x => x.ReservoirName.ToUpper() == reservoirName.ToUpper())
            .FirstOrDefaultAsync();

        if (monthlyReservoirProduction == null)
        {
            // Date and Month both hold the parsed report date. If parsing returns null, both fall
            // back to DateTimeOffset.MinValue.
            monthlyReservoirProduction = new MonthlyReservoirProduction
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                Month = reportDate ?? DateTimeOffset.MinValue,
                ReservoirName = reservoirName
            };

            // The figures are calculated before the insert so the new row is complete when it is
            // saved. An existing row is recalculated in full rather than adjusted.
            await CalculateMonthlyReservoirProductionAsync(monthlyReservoirProduction);
            _unitOfWork.GetGenericRepository<MonthlyReservoirProduction>().Insert(monthlyReservoirProduction);
        }
        else
        {
            await CalculateMonthlyReservoirProductionAsync(monthlyReservoirProduction);
            _unitOfWork.GetGenericRepository<MonthlyReservoirProduction>().Update(monthlyReservoirProduction);
        }

        // Saving here makes this zone's row readable by the contribution step, and by the next
        // month's run as its prior month.
        await _unitOfWork.SaveAsync();
        _logger.LogInformation("Method={Method} Upsert MonthlyReservoirProduction Done Reservoir={reservoirName}", nameof(ProcessMonthlyReservoirProductionAsync), reservoirName);
    }

    /// <summary>
    /// Calculate MonthlyReservoirProduction
    /// </summary>
    /// <param name="monthlyReservoirProduction"></param>
    /// <returns></returns>
    private async Task CalculateMonthlyReservoirProductionAsync(MonthlyReservoirProduction monthlyReservoirProduction)
    {        
        int percentage = 100;

        // All MonthlyReservoir rows with the same date and a zone name equal to the reservoir name
        // are summed. The read is untracked because these rows are only read.
        var monthlyReservoirList = await _unitOfWork.GetGenericRepository<MonthlyReservoir>()
                                    .Get()
                                    .AsNoTracking()
                                    .Where(x => x.Date == monthlyReservoirProduction.Date)
                                    .Where(x => x.ProductionZoneName == monthlyReservoirProduction.ReservoirName)
                                    .ToListAsync();

        // The prior row is the one dated the first day of the previous month, with an exactly
        // matching name. If it is missing, the prior cumulative totals count as zero, so that
        // month's cumulative equals its monthly figure.
        var previousMonth = _helper.GetFirstDayOfPreviousMonth(monthlyReservoirProduction.Date);
        var monthlyReservoirProductionPrior = await _monthlyReservoirProductionService.Get()
                                    .AsNoTracking()
                                    .Where(x => x.Date == previousMonth)
                                    .Where(x => x.ReservoirName == monthlyReservoirProduction.ReservoirName)
                                    .FirstOrDefaultAsync();

        // Sum over nullable values skips nulls, and an empty list gives zero, so a zone with no
        // reservoir rows gets zero production.
        monthlyReservoirProduction.MonthlyProductionGas = monthlyReservoirList.Sum(x => x.MonthlyProductionGas);
        monthlyReservoirProduction.MonthlyProductionCondensate = monthlyReservoirList.Sum(x => x.MonthlyProductionCondensate);
        monthlyReservoirProduction.MonthlyProductionWater = monthlyReservoirList.Sum(x => x.MonthlyProductionWater);
            
        // CGR is condensate over gas and WGR is water over gas, set only when gas is positive. For
        // example, gas 200, condensate 10 and water 4 give a CGR of 0.05 and a WGR of 0.02. When
        // gas is zero, an existing row keeps its earlier ratios.
        if(monthlyReservoirProduction.MonthlyProductionGas != null && monthlyReservoirProduction.MonthlyProductionGas > 0) 
        {
            monthlyReservoirProduction.MonthlyProductionCGR = (monthlyReservoirProduction.MonthlyProductionCondensate ?? 0) / monthlyReservoirProduction.MonthlyProductionGas;
            monthlyReservoirProduction.MonthlyProductionWGR = (monthlyReservoirProduction.MonthlyProductionWater ?? 0) / monthlyReservoirProduction.MonthlyProductionGas;
        }                

        // Water cut is water over condensate plus water, times 100. For example, condensate 10 and
        // water 4 give 4 / 14 × 100, about 28.57. Requiring positive condensate keeps the
        // denominator above zero.
        if(monthlyReservoirProduction.MonthlyProductionCondensate != null && monthlyReservoirProduction.MonthlyProductionCondensate > 0) 
        {
            var totalCondensateWater = monthlyReservoirProduction.MonthlyProductionCondensate + (monthlyReservoirProduction.MonthlyProductionWater ?? 0);
            var waterCut = (monthlyReservoirProduction.MonthlyProductionWater ?? 0) / totalCondensateWater;
            monthlyReservoirProduction.MonthlyProductionWaterCut = percentage * waterCut;
        }        

        // Cumulative equals this month plus the prior month's cumulative. For example, a prior
        // total of 500 and a month of 40 gives 540. Recalculating an earlier month does not update
        // the cumulative totals already stored for the months after it.
        monthlyReservoirProduction.CumulativeProductionGas = (monthlyReservoirProduction.MonthlyProductionGas ?? 0) + (monthlyReservoirProductionPrior?.CumulativeProductionGas ?? 0);
        monthlyReservoirProduction.CumulativeProductionCondensate = (monthlyReservoirProduction.MonthlyProductionCondensate ?? 0) + (monthlyReservoirProductionPrior?.CumulativeProductionCondensate ?? 0);
        monthlyReservoirProduction.CumulativeProductionWater = (monthlyReservoirProduction.MonthlyProductionWater ?? 0) + (monthlyReservoirProductionPrior?.CumulativeProductionWater ?? 0);
    }

    #endregion
}
