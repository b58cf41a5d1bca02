/*
 * Recomputes the derived figures of a yearly oil report before the base handler stores a create or
 * an update. Each of the twelve monthly details is first rebuilt through the deferment service.
 * Then six period summaries (YTD, YEP and the four quarters) are built from them: monthly values
 * are weighted by working days, summed, and divided by the period's working-day total. On update
 * only, the SK10 report with the same Year, if one exists, is recomputed from this report and the
 * matching Helang report, and then saved. The monthly step must run first, because the period
 * summaries read the monthly values it writes.
 */
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public class LayangOilTemplateReportHandler : HandlerBase<LayangOilTemplateReport>
{
    /// <summary>
    /// Read only for the YTD range, to shift the current clock by TimezoneDifference hours before
    /// taking its year and month.
    /// </summary>
    private readonly DateTimeConfigurations _dateTimeConfigurations;
    private readonly IDefermentService _defermentService;
    /// <summary>
    /// Used only while recomputing SK10, to fetch the Helang report whose Year equals the SK10
    /// report's Year.
    /// </summary>
    private IGenericService<HelangOilTemplateReport> _helangOilTemplateReportService;
    private readonly Helper _helper;
    /// <summary>
    /// Used on update to look up the SK10 report with this report's Year and to save its recomputed
    /// values.
    /// </summary>
    private IGenericService<SK10OilTemplateReport> _sk10OilTemplateReportService;

    public LayangOilTemplateReportHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations,
        Helper helper,
        IGenericService<HelangOilTemplateReport> helangOilTemplateReportService,
        IGenericService<SK10OilTemplateReport> sk10OilTemplateReportService,
        IDefermentService defermentService)
    {
        // The options value is read once here, so later changes to the bound options are not seen
        // by this handler instance.
        _dateTimeConfigurations = dateTimeConfigurations.Value;
        _helper = helper;
        _helangOilTemplateReportService = helangOilTemplateReportService;
        _sk10OilTemplateReportService = sk10OilTemplateReportService;
        _defermentService = defermentService;
    }
    
    /// <summary>
    /// Creation does not touch the SK10 report; only updates push this report's figures into it.
    /// </summary>
    public override async Task OnCreateAsync(LayangOilTemplateReport entity)
    {
        await CalculateMonthlyLayangOilManualItem(entity);

        // The six period calls read only monthly data and each writes its own period object, so
        // their order among themselves does not change the results.
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

        await base.OnCreateAsync(entity);
    }

    /// <summary>
    /// The steps match creation, plus an SK10 recompute placed after the period summaries, so SK10
    /// sees this entity's refreshed values. The SK10 save happens before the base update of this
    /// entity runs.
    /// </summary>
    public override async Task OnUpdateAsync(LayangOilTemplateReport entity, LayangOilTemplateReport? entityInDb = null)
    {
        await CalculateMonthlyLayangOilManualItem(entity);

        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
        await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

        await UpsertSK10OilTemplateReportAsync(entity);

        await base.OnUpdateAsync(entity, entityInDb);
    }

    /// <summary>
    /// Picks an inclusive month range for the report type and accumulates working-day-weighted
    /// totals for those months. It then writes their averages into the period object that matches
    /// the type. For example, Q1 with January 20 days at TP 100, February 18 at 110 and March 22 at
    /// 90 gives TotalTP 2000+1980+1980 = 5960; if the helper returns 60 days, Q1.TP becomes 5960/60
    /// ≈ 99.33.
    /// </summary>
    private async Task CalculateYearlyObjectAsync(LayangOilTemplateReport monthlyOilObject,
        DefermentTemplateReportType reportType)
    {
        // These defaults cover the whole year, so any report type not handled by the switch
        // averages all twelve months and then matches no period object below.
        var fromMonth = 1;
        var toMonth = 12;
        switch (reportType)
        {
            case DefermentTemplateReportType.YTD:
                fromMonth = 1;
                // The year-to-date range runs up to the current month of the clock shifted back by
                // TimezoneDifference hours, or covers all twelve months for a past report Year.
                // Near month end, the shift can move the boundary to the previous or next month.
                var now = DateTime.Now.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                // A report Year before the shifted clock's year includes all twelve months.
                // Otherwise the range stops at the shifted current month: a shifted clock in month
                // 5 gives months 1 to 5. A future Year is also cut at the current month.
                toMonth = monthlyOilObject.Year < now.Year ? 12 : now.Month;
                break;
            case DefermentTemplateReportType.YEP:
                fromMonth = 1;
                toMonth = 12;
                break;
            case DefermentTemplateReportType.Q1:
                fromMonth = 1;
                toMonth = 3;
                break;
            case DefermentTemplateReportType.Q2:
                fromMonth = 4;
                toMonth = 6;
                break;
            case DefermentTemplateReportType.Q3:
                fromMonth = 7;
                toMonth = 9;
                break;
            case DefermentTemplateReportType.Q4:
                fromMonth = 10;
                toMonth = 12;
                break;
        }

        var totalOilCalculation = new TotalOilCalculation();
        // The divisor comes from the helper for the range and Year, not from summing the months'
        // WorkingDay values, so the result is a true weighted mean only when the two agree. If the
        // helper returns zero, every average below divides by zero.
        totalOilCalculation.TotalWorkingDaysToDate =
            _helper.GetTotalWorkingDays(fromMonth, toMonth, monthlyOilObject.Year);
        // Each month number in the inclusive range maps to exactly one month property, so each
        // month in range is added once.
        for (var i = fromMonth; i <= toMonth; i++)
        {
            switch (i)
            {
                case 1:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.January);
                    break;
                case 2:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.February);
                    break;
                case 3:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.March);
                    break;
                case 4:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.April);
                    break;
                case 5:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.May);
                    break;
                case 6:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.June);
                    break;
                case 7:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.July);
                    break;
                case 8:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.August);
                    break;
                case 9:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.September);
                    break;
                case 10:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.October);
                    break;
                case 11:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.November);
                    break;
                case 12:
                    CalculateTotalOilCalculation(totalOilCalculation, monthlyOilObject.December);
                    break;
            }
        }

        // Only the period object named by reportType is overwritten; the other period objects on
        // the entity stay as they were.
        if (reportType == DefermentTemplateReportType.YTD)
            CalculateOilTemplateReportDetail(monthlyOilObject.YTD, totalOilCalculation);
        else if (reportType == DefermentTemplateReportType.YEP)
            CalculateOilTemplateReportDetail(monthlyOilObject.YEP, totalOilCalculation);
        else if (reportType == DefermentTemplateReportType.Q1)
            CalculateOilTemplateReportDetail(monthlyOilObject.Q1, totalOilCalculation);
        else if (reportType == DefermentTemplateReportType.Q2)
            CalculateOilTemplateReportDetail(monthlyOilObject.Q2, totalOilCalculation);
        else if (reportType == DefermentTemplateReportType.Q3)
            CalculateOilTemplateReportDetail(monthlyOilObject.Q3, totalOilCalculation);
        else if (reportType == DefermentTemplateReportType.Q4)
            CalculateOilTemplateReportDetail(monthlyOilObject.Q4, totalOilCalculation);
    }

    /// <summary>
    /// Adds one month's WorkingDay times each metric into the running totals, with a null metric
    /// counting as zero. WorkingDay itself has no null fallback. Percentage fields are weighted the
    /// same way as absolute ones, so the later division yields a day-weighted average percentage.
    /// </summary>
    private void CalculateTotalOilCalculation(TotalOilCalculation totalOilCalculation,
        OilTemplateReportDetail monthOilTemplateReportDetail)
    {
        totalOilCalculation.TotalTP = totalOilCalculation.TotalTP +
                                      monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TP ?? 0);
        totalOilCalculation.TotalSurfaceConstraint = totalOilCalculation.TotalSurfaceConstraint +
                                                     monthOilTemplateReportDetail.WorkingDay *
                                                     (monthOilTemplateReportDetail.SurfaceConstraint ?? 0);
        totalOilCalculation.TotalActualProductionSystemCapacity = totalOilCalculation.TotalActualProductionSystemCapacity +
                                                                  monthOilTemplateReportDetail.WorkingDay *
                                                                  (monthOilTemplateReportDetail
                                                                      .TotalActualProductionSystemCapacity ?? 0);
        totalOilCalculation.TotalActualPlannedDeferment = totalOilCalculation.TotalActualPlannedDeferment +
                                                          monthOilTemplateReportDetail.WorkingDay *
                                                          (monthOilTemplateReportDetail.TotalActualPlannedDeferment ??
                                                           0);
        totalOilCalculation.TotalActualPlannedDefermentPercentage =
            totalOilCalculation.TotalActualPlannedDefermentPercentage +
            monthOilTemplateReportDetail.WorkingDay *
            (monthOilTemplateReportDetail.TotalActualPlannedDefermentPercentage ?? 0);
        totalOilCalculation.TotalActualUnplannedDeferment = totalOilCalculation.TotalActualUnplannedDeferment +
                                                            monthOilTemplateReportDetail.WorkingDay *
                                                            (monthOilTemplateReportDetail.TotalActualUnplannedDeferment ??
                                                             0);
        totalOilCalculation.TotalActualUnplannedDefermentPercentage =
            totalOilCalculation.TotalActualUnplannedDefermentPercentage +
            monthOilTemplateReportDetail.WorkingDay *
            (monthOilTemplateReportDetail.TotalActualUnplannedDefermentPercentage ?? 0);
        totalOilCalculation.TotalWellRelated = totalOilCalculation.TotalWellRelated +
                                               monthOilTemplateReportDetail.WorkingDay *
                                               (monthOilTemplateReportDetail.WellRelated ?? 0);
        totalOilCalculation.TotalOperationRelated = totalOilCalculation.TotalOperationRelated +
                                                    monthOilTemplateReportDetail.WorkingDay *
                                                    (monthOilTemplateReportDetail.OperationRelated ?? 0);
        totalOilCalculation.TotalRotatingEquipment = totalOilCalculation.TotalRotatingEquipment +
                                                     monthOilTemplateReportDetail.WorkingDay *
                                                     (monthOilTemplateReportDetail.RotatingEquipment ?? 0);
        totalOilCalculation.TotalProcessRelated = totalOilCalculation.TotalProcessRelated +
                                                  monthOilTemplateReportDetail.WorkingDay *
                                                  (monthOilTemplateReportDetail.ProcessRelated ?? 0);
        totalOilCalculation.TotalExternalDeferment = totalOilCalculation.TotalExternalDeferment +
                                                     monthOilTemplateReportDetail.WorkingDay *
                                                     (monthOilTemplateReportDetail.ExternalDeferment ?? 0);
        totalOilCalculation.TotalTheoreticalProduction = totalOilCalculation.TotalTheoreticalProduction +
                                                         monthOilTemplateReportDetail.WorkingDay *
                                                         (monthOilTemplateReportDetail.TotalTheoreticalProduction ??
                                                          0);
        totalOilCalculation.TotalMeteredProduction = totalOilCalculation.TotalMeteredProduction +
                                                     monthOilTemplateReportDetail.WorkingDay *
                                                     (monthOilTemplateReportDetail.TotalMeteredProduction ?? 0);
        totalOilCalculation.TotalUnaccountedGainLoss = totalOilCalculation.TotalUnaccountedGainLoss +
                                                       monthOilTemplateReportDetail.WorkingDay *
                                                       (monthOilTemplateReportDetail.UnaccountedGainLoss ?? 0);
    }

    /// <summary>
    /// Turns the weighted totals into per-day averages and stores them, with the period's
    /// working-day total, in the given detail. It replaces the detail's prior values for these
    /// fields.
    /// </summary>
    private void CalculateOilTemplateReportDetail(OilTemplateReportDetail oilTemplateReportDetail,
        TotalOilCalculation totalOilCalculation)
    {
        var percentageMultiplier = 100;

        // WorkingDay stores the helper's day total, so a summary's WorkingDay counts days rather
        // than holding a per-day average like the other fields.
        oilTemplateReportDetail.WorkingDay = totalOilCalculation.TotalWorkingDaysToDate;

        oilTemplateReportDetail.TP =
            totalOilCalculation.TotalTP / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.SurfaceConstraint =
            totalOilCalculation.TotalSurfaceConstraint / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.TotalActualProductionSystemCapacity =
            totalOilCalculation.TotalActualProductionSystemCapacity /
            totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.TotalActualPlannedDeferment = totalOilCalculation.TotalActualPlannedDeferment /
                                                              totalOilCalculation.TotalWorkingDaysToDate;
        // The two percentage fields are scaled by 100 after averaging: a weighted sum of 3 over 60
        // days gives 3/60 = 0.05, stored as 5. No other field is scaled.
        oilTemplateReportDetail.TotalActualPlannedDefermentPercentage =
            totalOilCalculation.TotalActualPlannedDefermentPercentage /
            totalOilCalculation.TotalWorkingDaysToDate * percentageMultiplier;
        oilTemplateReportDetail.TotalActualUnplannedDeferment = totalOilCalculation.TotalActualUnplannedDeferment /
                                                                totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.TotalActualUnplannedDefermentPercentage =
            totalOilCalculation.TotalActualUnplannedDefermentPercentage /
            totalOilCalculation.TotalWorkingDaysToDate * percentageMultiplier;
        oilTemplateReportDetail.WellRelated = totalOilCalculation.TotalWellRelated /
                                              totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.OperationRelated = totalOilCalculation.TotalOperationRelated /
                                                   totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.RotatingEquipment = totalOilCalculation.TotalRotatingEquipment /
                                                    totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.ProcessRelated =
            totalOilCalculation.TotalProcessRelated / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.ExternalDeferment =
            totalOilCalculation.TotalExternalDeferment / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.TotalTheoreticalProduction =
            totalOilCalculation.TotalTheoreticalProduction / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.TotalMeteredProduction =
            totalOilCalculation.TotalMeteredProduction / totalOilCalculation.TotalWorkingDaysToDate;
        oilTemplateReportDetail.UnaccountedGainLoss =
            totalOilCalculation.TotalUnaccountedGainLoss / totalOilCalculation.TotalWorkingDaysToDate;
    }

    /// <summary>
    /// Only an existing SK10 report is changed; when no report has this Year, nothing is created
    /// and the update continues. If several reports match, FirstOrDefaultAsync takes the first the
    /// query returns.
    /// </summary>
    private async Task UpsertSK10OilTemplateReportAsync(LayangOilTemplateReport layangOilTemplateReport)
    {
        var sk10OilTemplate = await _sk10OilTemplateReportService.Get()
            .Where(x => x.Year == layangOilTemplateReport.Year).FirstOrDefaultAsync();
        if (sk10OilTemplate != null)
        {
            await CalculateSK10OilTemplateReportAsync(sk10OilTemplate, layangOilTemplateReport);
            // The object passed to UpdateAsync is the one fetched above, so only changes the
            // deferment service makes to that instance are saved.
            await _sk10OilTemplateReportService.UpdateAsync(sk10OilTemplate, sk10OilTemplate.Id);
        }
    }

    /// <summary>
    /// Fetches the Helang report for the SK10 report's Year and passes it, the SK10 report and this
    /// Layang report to the deferment service. When no Helang report has that Year, null is passed
    /// on.
    /// </summary>
    private async Task CalculateSK10OilTemplateReportAsync(SK10OilTemplateReport sk10OilTemplate,
        LayangOilTemplateReport layangOilTemplateReport)
    {
        var helangOilTemplateReport = await _helangOilTemplateReportService.Get()
            .Where(x => x.Year == sk10OilTemplate.Year).FirstOrDefaultAsync();

        sk10OilTemplate = _defermentService.CalculateSK10OilTemplateReportManualItem(sk10OilTemplate,
            helangOilTemplateReport, layangOilTemplateReport);
    }

    /// <summary>
    /// Each month's detail is replaced by the value the deferment service returns for it. This runs
    /// before any period summary, since those summaries read the monthly fields set here.
    /// </summary>
    private async Task CalculateMonthlyLayangOilManualItem(LayangOilTemplateReport entity)
    {
        entity.January = _defermentService.CalculateMonthlyOilManualItem(entity.January);
        entity.February = _defermentService.CalculateMonthlyOilManualItem(entity.February);
        entity.March = _defermentService.CalculateMonthlyOilManualItem(entity.March);
        entity.April = _defermentService.CalculateMonthlyOilManualItem(entity.April);
        entity.May = _defermentService.CalculateMonthlyOilManualItem(entity.May);
        entity.June = _defermentService.CalculateMonthlyOilManualItem(entity.June);
        entity.July = _defermentService.CalculateMonthlyOilManualItem(entity.July);
        entity.August = _defermentService.CalculateMonthlyOilManualItem(entity.August);
        entity.September = _defermentService.CalculateMonthlyOilManualItem(entity.September);
        entity.October = _defermentService.CalculateMonthlyOilManualItem(entity.October);
        entity.November = _defermentService.CalculateMonthlyOilManualItem(entity.November);
        entity.December = _defermentService.CalculateMonthlyOilManualItem(entity.December);
    }
}
