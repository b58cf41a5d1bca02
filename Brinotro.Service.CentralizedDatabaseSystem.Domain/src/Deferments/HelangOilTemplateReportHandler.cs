/*
 * Recalculates a yearly Helang oil deferment template report whenever it is created or updated.
 * Each monthly detail is first recomputed by the deferment service. The monthly rows are then
 * rolled up into six summary details (YTD, YEP and the four quarters) as working-day-weighted
 * averages over a month range. On update only, the SK10 report of the same year is rebuilt from
 * this report and the Layang report of that year, then saved through its generic service.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Each entity hook fills in derived values on the incoming entity and then hands it to the
    /// base handler.
    /// </summary>
    public class HelangOilTemplateReportHandler : HandlerBase<HelangOilTemplateReport>
    {
        /// <summary>
        /// Only TimezoneDifference is read from it, to shift the clock when working out the YTD end
        /// month.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Only read, to fetch the Layang report that goes into the SK10 recalculation.
        /// </summary>
        private IGenericService<LayangOilTemplateReport> _layangOilTemplateReportService;
        private IGenericService<SK10OilTemplateReport> _sk10OilTemplateReportService;
        private readonly Helper _helper;
        /// <summary>
        /// Does both the per-month manual-item calculation and the SK10 combination.
        /// </summary>
        private readonly IDefermentService _defermentService;

        public HelangOilTemplateReportHandler
            (IOptions<DateTimeConfigurations> dateTimeConfigurations, 
            Helper helper,
            IGenericService<LayangOilTemplateReport> layangOilTemplateReportService,
            IGenericService<SK10OilTemplateReport> sk10OilTemplateReportService,
            IDefermentService defermentService)
        {
            // The options value is read once here, so the handler keeps the settings it was built
            // with.
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _layangOilTemplateReportService = layangOilTemplateReportService;
            _sk10OilTemplateReportService = sk10OilTemplateReportService;
            _defermentService = defermentService;
        }

        /// <summary>
        /// The months are recomputed before the summaries because every summary reads the monthly
        /// values. Running them in the other order would average stale monthly figures.
        /// </summary>
        public override async Task OnCreateAsync(HelangOilTemplateReport entity)
        {
            await CalculateMonthlyHelangOilManualItem(entity);
            // The six summary calls are independent of each other; each one reads the months and
            // writes its own detail.
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Same pipeline as creation, plus the SK10 refresh. entityInDb is only passed through to
        /// the base handler.
        /// </summary>
        public override async Task OnUpdateAsync(HelangOilTemplateReport entity, HelangOilTemplateReport entityInDb = null)
        {
            await CalculateMonthlyHelangOilManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            // Runs after the summaries, so the SK10 calculation sees this report's freshly
            // computed values.
            await UpsertSK10OilTemplateReportAsync(entity);
            await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// Sets a month range for the report type, sums weighted monthly values over that range,
        /// then writes averages into the matching summary detail. A type not handled by the switch
        /// keeps the default range of 1 to 12 and writes no detail, because none of the branches at
        /// the end match it.
        /// </summary>
        private async Task CalculateYearlyObjectAsync( HelangOilTemplateReport monthlyOilObject, DefermentTemplateReportType reportType)
        {
            // These defaults are what stays in effect when the switch has no matching case.
            int startMonth = 1;
            int endMonth = 12;

            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    startMonth = 1;
                    // The local clock is shifted back by TimezoneDifference hours before its year
                    // and month are compared, so the current month is judged in the configured
                    // zone.
                    var dateTimeNow = DateTime.Now;
                    dateTimeNow = dateTimeNow.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    // YTD stops at the current calendar month, or covers all twelve months for a
                    // past report Year. Later months of the current year are left out of YTD.
                    endMonth = monthlyOilObject.Year < dateTimeNow.Year ? 12 : dateTimeNow.Month;
                    break;

                case DefermentTemplateReportType.YEP:
                    startMonth = 1;
                    endMonth = 12;
                    break;

                case DefermentTemplateReportType.Q1:
                    startMonth = 1;
                    endMonth = 3;
                    break;

                case DefermentTemplateReportType.Q2:
                    startMonth = 4;
                    endMonth = 6;
                    break;

                case DefermentTemplateReportType.Q3:
                    startMonth = 7;
                    endMonth = 9;
                    break;

                case DefermentTemplateReportType.Q4:
                    startMonth = 10;
                    endMonth = 12;
                    break;


            }

            // A fresh accumulator for each call, so sums from one report type never carry into
            // another.
            var totalOilCalculation = new TotalOilCalculation();

            // The divisor for every average comes from the helper for the whole range. It is not
            // the sum of the months' own WorkingDay values.
            totalOilCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(startMonth, endMonth, monthlyOilObject.Year);

            // Months are visited in order from startMonth to endMonth inclusive. For example, Q2
            // visits 4, 5 and 6, and YTD with a current month of 5 visits 1 to 5.
            for (int i = startMonth; i <= endMonth; i++)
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

            // Calculate Oil Template Report Detail
            if (reportType == DefermentTemplateReportType.YTD)
            {
                // Each branch writes only the detail that matches reportType; the other summary
                // details are left as they are.
                CalculateOilTemplateReportDetail(monthlyOilObject.YTD, totalOilCalculation);
            }
            else if (reportType == DefermentTemplateReportType.YEP)
            {
                CalculateOilTemplateReportDetail(monthlyOilObject.YEP, totalOilCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q1)
            {
                CalculateOilTemplateReportDetail(monthlyOilObject.Q1, totalOilCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q2)
            {
                CalculateOilTemplateReportDetail(monthlyOilObject.Q2, totalOilCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q3)
            {
                CalculateOilTemplateReportDetail(monthlyOilObject.Q3, totalOilCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q4)
            {
                CalculateOilTemplateReportDetail(monthlyOilObject.Q4, totalOilCalculation);
            }
        }

        /// <summary>
        /// Adds WorkingDay times each monthly value into the running totals, which gives the
        /// numerators of the weighted averages. A missing (null) value counts as 0, and that
        /// month's working days still count as weight.
        /// </summary>
        private void CalculateTotalOilCalculation(TotalOilCalculation totalOilCalculation, OilTemplateReportDetail monthOilTemplateReportDetail)
        {
            // A month with zero or negative working days adds nothing at all to any total.
            if (monthOilTemplateReportDetail.WorkingDay > 0)
            {
                // Worked example for Q1: January has 31 days with TP 100, February 28 with TP 90,
                // March 31 with TP null. TotalTP = 3100 + 2520 + 0 = 5620.
                totalOilCalculation.TotalTP = totalOilCalculation.TotalTP + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TP ?? 0));
                totalOilCalculation.TotalSurfaceConstraint = totalOilCalculation.TotalSurfaceConstraint + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.SurfaceConstraint ?? 0));
                totalOilCalculation.TotalActualProductionSystemCapacity = totalOilCalculation.TotalActualProductionSystemCapacity + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalActualProductionSystemCapacity ?? 0));
                totalOilCalculation.TotalActualPlannedDeferment = totalOilCalculation.TotalActualPlannedDeferment + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalActualPlannedDeferment ?? 0));
                totalOilCalculation.TotalActualPlannedDefermentPercentage = totalOilCalculation.TotalActualPlannedDefermentPercentage + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalActualPlannedDefermentPercentage ?? 0));
                totalOilCalculation.TotalActualUnplannedDeferment = totalOilCalculation.TotalActualUnplannedDeferment + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalActualUnplannedDeferment ?? 0));
                totalOilCalculation.TotalActualUnplannedDefermentPercentage = totalOilCalculation.TotalActualUnplannedDefermentPercentage + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalActualUnplannedDefermentPercentage ?? 0));
                totalOilCalculation.TotalWellRelated = totalOilCalculation.TotalWellRelated + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.WellRelated ?? 0));
                totalOilCalculation.TotalOperationRelated = totalOilCalculation.TotalOperationRelated + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.OperationRelated ?? 0));
                totalOilCalculation.TotalRotatingEquipment = totalOilCalculation.TotalRotatingEquipment + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.RotatingEquipment ?? 0));
                totalOilCalculation.TotalProcessRelated = totalOilCalculation.TotalProcessRelated + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.ProcessRelated ?? 0));
                totalOilCalculation.TotalExternalDeferment = totalOilCalculation.TotalExternalDeferment + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.ExternalDeferment ?? 0));
                totalOilCalculation.TotalTheoreticalProduction = totalOilCalculation.TotalTheoreticalProduction + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalTheoreticalProduction ?? 0));
                totalOilCalculation.TotalMeteredProduction = totalOilCalculation.TotalMeteredProduction + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.TotalMeteredProduction ?? 0));
                totalOilCalculation.TotalUnaccountedGainLoss = totalOilCalculation.TotalUnaccountedGainLoss + (monthOilTemplateReportDetail.WorkingDay * (monthOilTemplateReportDetail.UnaccountedGainLoss ?? 0));
            }
        }

        /// <summary>
        /// Turns the accumulated totals into per-working-day averages and overwrites every listed
        /// field of the target detail. The division assumes the helper returned a non-zero
        /// working-day count.
        /// </summary>
        private void CalculateOilTemplateReportDetail(OilTemplateReportDetail oilTemplateReportDetail, TotalOilCalculation totalOilCalculation)
        {
            // Scales only the two percentage fields after averaging. If every month holds 0.05 and
            // the monthly working days add up to the helper total, the summary shows 5.
            int multipler = 100;

            // The summary's WorkingDay is the helper's count for the range, so a later roll-up
            // over this detail would weight it by that count.
            oilTemplateReportDetail.WorkingDay = totalOilCalculation.TotalWorkingDaysToDate;
            // Following the Q1 example with a helper total of 90 days, TP becomes 5620 divided by
            // 90.
            oilTemplateReportDetail.TP = totalOilCalculation.TotalTP / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.SurfaceConstraint = totalOilCalculation.TotalSurfaceConstraint / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualProductionSystemCapacity = totalOilCalculation.TotalActualProductionSystemCapacity / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualPlannedDeferment = totalOilCalculation.TotalActualPlannedDeferment / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualPlannedDefermentPercentage = (totalOilCalculation.TotalActualPlannedDefermentPercentage / totalOilCalculation.TotalWorkingDaysToDate) * multipler;
            oilTemplateReportDetail.TotalActualUnplannedDeferment = totalOilCalculation.TotalActualUnplannedDeferment / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualUnplannedDefermentPercentage = (totalOilCalculation.TotalActualUnplannedDefermentPercentage / totalOilCalculation.TotalWorkingDaysToDate) * multipler;
            oilTemplateReportDetail.WellRelated = totalOilCalculation.TotalWellRelated / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.OperationRelated = totalOilCalculation.TotalOperationRelated / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.RotatingEquipment = totalOilCalculation.TotalRotatingEquipment / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.ProcessRelated = totalOilCalculation.TotalProcessRelated / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.ExternalDeferment = totalOilCalculation.TotalExternalDeferment / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalTheoreticalProduction = totalOilCalculation.TotalTheoreticalProduction / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalMeteredProduction = totalOilCalculation.TotalMeteredProduction / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.UnaccountedGainLoss = totalOilCalculation.TotalUnaccountedGainLoss / totalOilCalculation.TotalWorkingDaysToDate;
        }

        /// <summary>
        /// Looks up the first SK10 report with the same Year. If there is none, nothing is created
        /// or saved.
        /// </summary>
        private async Task UpsertSK10OilTemplateReportAsync(HelangOilTemplateReport helangOilTemplateReport)
        {
            // Filters by Year alone, so with several SK10 rows for one year only the first one
            // returned is recalculated.
            var sk10OilTemplate = await _sk10OilTemplateReportService.Get().Where(x => x.Year == helangOilTemplateReport.Year).FirstOrDefaultAsync();

            if (sk10OilTemplate != null)
            {
                // The recalculation has to finish before UpdateAsync, which saves the object by
                // its own Id.
                await CalculateSK10OilTemplateReportAsync(sk10OilTemplate, helangOilTemplateReport);
                await _sk10OilTemplateReportService.UpdateAsync(sk10OilTemplate, sk10OilTemplate.Id);
            }
        }

        /// <summary>
        /// Loads the same-year Layang report and hands the SK10, Helang and Layang reports to the
        /// deferment service, which combines them. FirstOrDefaultAsync gives null when no Layang
        /// report exists for that year, and that null is passed on as it is.
        /// </summary>
        private async Task CalculateSK10OilTemplateReportAsync(SK10OilTemplateReport sk10OilTemplate, HelangOilTemplateReport helangOilTemplateReport)
        {
            var layangOilTemplateReport = await _layangOilTemplateReportService.Get().Where(x => x.Year == sk10OilTemplate.Year).FirstOrDefaultAsync();
            sk10OilTemplate = _defermentService.CalculateSK10OilTemplateReportManualItem(sk10OilTemplate, helangOilTemplateReport, layangOilTemplateReport);
        }

        /// <summary>
        /// Replaces each of the twelve monthly details with the result of the service's manual-item
        /// calculation. Because it runs first in both hooks, its output feeds every summary
        /// computed afterwards.
        /// </summary>
        private async Task CalculateMonthlyHelangOilManualItem(HelangOilTemplateReport entity)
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
}
