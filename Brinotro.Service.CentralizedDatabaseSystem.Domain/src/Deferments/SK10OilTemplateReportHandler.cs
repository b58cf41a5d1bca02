/*
 * Recalculates an SK10 oil template report whenever it is created or updated, before the base
 * handler continues. Each of the twelve monthly details is first replaced by the result of the
 * deferment service. Then six aggregates (YTD, YEP and the four quarters) are rebuilt from those
 * months. For each aggregate the handler picks a month range, sums every monthly figure weighted
 * by that month's WorkingDay into a fresh TotalOilCalculation, and divides the sums by a
 * working-day count from the helper to fill the matching detail on the report. The monthly step
 * must run first, since the aggregates read the month objects it assigns.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Domain handler for SK10OilTemplateReport whose hooks change the entity in place and then
    /// hand it to the base hook, so the report passed on carries the recomputed months and
    /// aggregates.
    /// </summary>
    public class SK10OilTemplateReportHandler : Core.Domain.Handlers.HandlerBase<SK10OilTemplateReport>
    {
        /// <summary>
        /// Supplies TimezoneDifference, the hour offset subtracted from the local clock when
        /// finding the YTD end month.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Supplies the working-day count that every aggregate is divided by.
        /// </summary>
        private readonly Helper _helper;
        /// <summary>
        /// Recomputes each monthly detail; its return value replaces that month on the entity.
        /// </summary>
        private readonly IDefermentService _defermentService;

        /// <summary>
        /// The options value is read once here, so the handler keeps the configuration it was built
        /// with.
        /// </summary>
        public SK10OilTemplateReportHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations,
            Helper helper, IDefermentService defermentService)
        {
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _defermentService = defermentService;
        }

        /// <summary>
        /// Runs the monthly step and then the six aggregates in sequence before the base create
        /// logic, so whatever the base hook does sees fully recalculated values.
        /// </summary>
        public async override Task OnCreateAsync(SK10OilTemplateReport entity)
        {
            await CalculateMonthlySK10OilManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD); // to calculate each sum of month (if data exist)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4); // to calculate each sum of month (regardless if the month has data or not, empty = 0)

            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Same sequence as on create; everything is rebuilt from the incoming entity, and
        /// entityInDb is only passed through to the base hook.
        /// </summary>
        public async override Task OnUpdateAsync(SK10OilTemplateReport entity, SK10OilTemplateReport? entityInDb = null)
        {
            await CalculateMonthlySK10OilManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD); // to calculate each sum of month (if data exist)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3); // to calculate each sum of month (regardless if the month has data or not, empty = 0)
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4); // to calculate each sum of month (regardless if the month has data or not, empty = 0)

            await base.OnUpdateAsync(entity, entityInDb);
        }

        private async Task CalculateTemplateReportAsync(OilTemplateReportDetail monthlyDetail)
        {
            monthlyDetail.TotalActualProductionSystemCapacity = monthlyDetail.TP - monthlyDetail.SurfaceConstraint;
            monthlyDetail.TotalActualPlannedDefermentPercentage = monthlyDetail.TotalActualPlannedDeferment / monthlyDetail.TotalActualProductionSystemCapacity;
            monthlyDetail.TotalActualUnplannedDefermentPercentage = monthlyDetail.TotalActualUnplannedDeferment / monthlyDetail.TotalActualProductionSystemCapacity;
            monthlyDetail.TotalTheoreticalProduction = monthlyDetail.TotalActualProductionSystemCapacity - monthlyDetail.TotalActualPlannedDeferment - monthlyDetail.TotalActualUnplannedDeferment;
            monthlyDetail.UnaccountedGainLoss = monthlyDetail.TotalMeteredProduction - monthlyDetail.TotalTheoreticalProduction;
        }

        /// <summary>
        /// Fills one aggregate detail of the report. A new TotalOilCalculation is created per call,
        /// so aggregates never feed one another, and calling it again overwrites the earlier result
        /// instead of adding to it.
        /// </summary>
        private async Task CalculateYearlyObjectAsync(SK10OilTemplateReport monthlyOilObject, DefermentTemplateReportType reportType)
        {
            // The defaults of 1 and 12 matter only for a report type not matched below; such a
            // type still sums every month but stores nothing at the end.
            var start = 1;
            var end = 12;
            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    start = 1;
                    // For a past report year YTD covers all twelve months. Otherwise the YTD end
                    // month is the current month after shifting the clock back by
                    // TimezoneDifference hours, so close to midnight on the first of a month it
                    // can still be the previous month. For example, with a difference of 7, 03:00
                    // on the 1st becomes 20:00 on the last day of the previous month, and YTD
                    // stops one month earlier.
                    var now = DateTime.Now.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    // A report year later than the current year also takes the current month as
                    // its end.
                    end = monthlyOilObject.Year < now.Year ? 12 : now.Month;
                    break;
                case DefermentTemplateReportType.YEP:
                    start = 1;
                    end = 12; // full year
                    break;
                // Quarters use fixed calendar month ranges and do not depend on the current date,
                // so a quarter still ahead sums months whose empty figures count as 0.
                case DefermentTemplateReportType.Q1:
                    start = 1;
                    end = 3;
                    break;
                case DefermentTemplateReportType.Q2:
                    start = 4;
                    end = 6;
                    break;
                case DefermentTemplateReportType.Q3:
                    start = 7;
                    end = 9;
                    break;
                case DefermentTemplateReportType.Q4:
                    start = 10;
                    end = 12;
                    break;
               
            }

            // Accumulator for this one aggregate; its totals start from their default values and
            // grow as each month in the range is added.
            var totalOilCalculation = new TotalOilCalculation();

            // The divisor comes from the helper for months start to end of the report year, not
            // from the sum of the monthly WorkingDay weights, so the stored values are true
            // weighted means only when the helper's count equals that sum.
            totalOilCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(start, end, monthlyOilObject.Year);

            // Inclusive loop; for Q2 it visits April, May and June, and for YTD on a current-year
            // report it stops at the current month.
            for (var i = start; i <= end; i++)
            {
                // Maps the month number to the matching property; given the ranges above the
                // number always lies between 1 and 12.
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

            // simpan yang sudah didapatkan ke yearly object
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
        /// Adds one month to the running totals: each figure is multiplied by that month's
        /// WorkingDay, and a null figure counts as 0. For example, January with WorkingDay 31 and
        /// TP 100 followed by February with WorkingDay 28 and TP 200 gives TotalTP = 3100 + 5600 =
        /// 8700.
        /// </summary>
        private void CalculateTotalOilCalculation(TotalOilCalculation totalOilCalculation, OilTemplateReportDetail monthOilTemplateReportDetail)
        {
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

        /// <summary>
        /// Turns the weighted sums into per-working-day averages on the target detail. Continuing
        /// the example, if the helper returns 59, TP becomes 8700 / 59, about 147.46.
        /// </summary>
        private void CalculateOilTemplateReportDetail(OilTemplateReportDetail oilTemplateReportDetail, TotalOilCalculation totalOilCalculation)
        {
            // Scale factor applied only to the two percentage fields.
            int oneHundred = 100;
            // An aggregate's WorkingDay is the helper's count for the whole range, not the count
            // of any single month.
            oilTemplateReportDetail.WorkingDay = totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TP = totalOilCalculation.TotalTP / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.SurfaceConstraint = totalOilCalculation.TotalSurfaceConstraint / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualProductionSystemCapacity = totalOilCalculation.TotalActualProductionSystemCapacity / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualPlannedDeferment = totalOilCalculation.TotalActualPlannedDeferment / totalOilCalculation.TotalWorkingDaysToDate;
            // The weighted average of the monthly percentage values is multiplied by 100, so an
            // average of 0.05 is stored as 5; all other figures are stored without scaling.
            oilTemplateReportDetail.TotalActualPlannedDefermentPercentage = (totalOilCalculation.TotalActualPlannedDefermentPercentage / totalOilCalculation.TotalWorkingDaysToDate) * oneHundred;
            oilTemplateReportDetail.TotalActualUnplannedDeferment = totalOilCalculation.TotalActualUnplannedDeferment / totalOilCalculation.TotalWorkingDaysToDate;
            oilTemplateReportDetail.TotalActualUnplannedDefermentPercentage = (totalOilCalculation.TotalActualUnplannedDefermentPercentage / totalOilCalculation.TotalWorkingDaysToDate) * oneHundred;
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
        /// Passes each month through the deferment service and stores the returned detail back on
        /// the entity, in order from January to December. The aggregate calculations that follow
        /// read these reassigned month objects.
        /// </summary>
        private async Task CalculateMonthlySK10OilManualItem(SK10OilTemplateReport entity)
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
