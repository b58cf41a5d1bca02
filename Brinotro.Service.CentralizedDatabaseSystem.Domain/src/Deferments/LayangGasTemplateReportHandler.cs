/*
 * Recomputes a Layang gas template report before it is passed to the base handler hooks. Each of
 * its twelve month details is first replaced by the deferment service's recalculated version. Then
 * working-day-weighted averages over fixed month ranges are written into the YTD, YEP and four
 * quarter summary details. The month step must come first, because the period averages read the
 * month values it returns. On update, the SK10 gas template report for the same year is also
 * recalculated from the Helang, Beryl and this Layang report and saved, but only if an SK10 row
 * for that year exists.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Fills derived fields of a LayangGasTemplateReport inside the create and update hooks, before
    /// control passes to HandlerBase.
    /// </summary>
    public class LayangGasTemplateReportHandler : HandlerBase<LayangGasTemplateReport>
    {
        /// <summary>
        /// Read once from IOptions in the constructor; only TimezoneDifference is used, to place
        /// the current moment into a month for the YTD range.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// The Helang and Beryl services are only queried by year here; the SK10 service is both
        /// queried and updated.
        /// </summary>
        private IGenericService<HelangGasTemplateReport> _helangGasTemplateReportService;
        private IGenericService<BerylGasTemplateReport> _berylGasTemplateReportService;
        private IGenericService<SK10GasTemplateReport> _sk10GasTemplateReportService;
        /// <summary>
        /// Supplies the working-day count for a month range and year, which becomes the divisor of
        /// every period average.
        /// </summary>
        private readonly Helper _helper;
        /// <summary>
        /// Provides the per-month manual item calculation and the SK10 combination of the three
        /// site reports.
        /// </summary>
        private readonly IDefermentService _defermentService;

        public LayangGasTemplateReportHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations, Helper helper, IGenericService<HelangGasTemplateReport> helangGasTemplateReportService, IGenericService<BerylGasTemplateReport> berylGasTemplateReportService,
            IGenericService<SK10GasTemplateReport> sk10GasTemplateReportService, IDefermentService defermentService)
        {
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _helangGasTemplateReportService = helangGasTemplateReportService;
            _berylGasTemplateReportService = berylGasTemplateReportService;
            _sk10GasTemplateReportService = sk10GasTemplateReportService;
            _defermentService = defermentService;
        }

        /// <summary>
        /// The create path recomputes months and periods only. Unlike the update path, it leaves
        /// the SK10 report untouched.
        /// </summary>
        public override async Task OnCreateAsync(LayangGasTemplateReport entity)
        {

            await CalculateMonthlyLayangGasManualItem(entity);
            // Each period call builds its own totals from the month details already recomputed
            // above. Only the YTD call depends on the current clock, so saving the same data on
            // another day can change YTD.
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);
            await base.OnCreateAsync(entity);
        }


        /// <summary>
        /// Same recalculation as create, followed by the SK10 upsert; entityInDb is not read here
        /// and is only forwarded to the base hook.
        /// </summary>
        public override async Task OnUpdateAsync(LayangGasTemplateReport entity, LayangGasTemplateReport? entityInDb = null)
        {
            await CalculateMonthlyLayangGasManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            // Runs after every month and period field of this entity has been recomputed, so the
            // SK10 calculation receives the new values even though base.OnUpdateAsync has not yet
            // run.
            await UpsertSK10GasTemplateReportAsync(entity);
            await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// Chooses a month range for the report type, sums working-day-weighted month values over
        /// it, and writes the averages into the summary detail for that type. For example, Q2
        /// covers months 4 to 6 and its result goes to monthlyGasObject.Q2.
        /// </summary>
        private async Task CalculateYearlyObjectAsync(LayangGasTemplateReport monthlyGasObject, DefermentTemplateReportType reportType)
        {
            // These defaults stay in effect for any report type the switch does not list. Such a
            // type gets its totals computed over all twelve months, but no branch below writes
            // them to a detail.
            int startMonth = 1;
            int endMonth = 12;
            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    startMonth = 1;
                    var currentDate = DateTime.Now;
                    // YTD ends at the current month after shifting the clock back by
                    // TimezoneDifference hours. With a difference of 8, a call at 03:00 on 1 March
                    // becomes 19:00 on 28 February, so endMonth is 2 and March is left out. A
                    // report for a past year covers all twelve months.
                    currentDate = currentDate.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference,0,0));
                    // A report for the current year or any later year takes the adjusted current
                    // month as its end; only earlier years are forced to 12.
                    endMonth = monthlyGasObject.Year < currentDate.Year ? 12 : currentDate.Month;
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

            // A fresh accumulator per call keeps the six periods from sharing running totals.
            TotalGasCalculation totalGasCalculation = new TotalGasCalculation();
            // The divisor comes from the helper for the whole range and year, not from adding up
            // the month WorkingDay values used as weights in the loop below.
            totalGasCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(startMonth, endMonth,
                monthlyGasObject.Year);
            // The loop maps each month number in the range to its month property. Because
            // startMonth never exceeds endMonth for the listed types, at least one month is always
            // added.
            for (int i = startMonth; i <= endMonth; i++)
            {
                switch (i)
                {
                    case 1:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.January);
                        break;
                    case 2:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.February);
                        break;
                    case 3:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.March);
                        break;
                    case 4:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.April);
                        break;
                    case 5:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.May);
                        break;
                    case 6:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.June);
                        break;
                    case 7:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.July);
                        break;
                    case 8:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.August);
                        break;
                    case 9:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.September);
                        break;
                    case 10:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.October);
                        break;
                    case 11:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.November);
                        break;
                    case 12:
                        CalculateTotalGasCalculation(totalGasCalculation, monthlyGasObject.December);
                        break;
                }
            }

            // Sends the totals to the summary detail that matches reportType, so each call
            // overwrites exactly one of YTD, YEP, Q1, Q2, Q3 or Q4.
            if (reportType == DefermentTemplateReportType.YTD)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.YTD, totalGasCalculation);
            }
            else if (reportType == DefermentTemplateReportType.YEP)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.YEP, totalGasCalculation);

            }
            else if (reportType == DefermentTemplateReportType.Q1)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.Q1, totalGasCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q2)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.Q2, totalGasCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q3)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.Q3, totalGasCalculation);
            }
            else if (reportType == DefermentTemplateReportType.Q4)
            {
                CalculateGasTemplateReportDetail(monthlyGasObject.Q4, totalGasCalculation);
            }
        }

        /// <summary>
        /// Adds WorkingDay times each nullable month value into the matching running total. For
        /// example, a month with WorkingDay 31 and TP 100 adds 3100 to TotalTP. A null value adds
        /// nothing, yet that month's days still count in the helper's divisor, which pulls the
        /// average toward zero.
        /// </summary>
        private void CalculateTotalGasCalculation(TotalGasCalculation totalGasCalculation, GasTemplateReportDetail monthGasTemplateReportDetail)
        {
            totalGasCalculation.TotalTP += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TP ?? 0);
            totalGasCalculation.TotalSurfaceConstraint += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.SurfaceConstraint ?? 0);
            totalGasCalculation.TotalActualProductionSystemCapacity += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualProductionSystemCapacity ?? 0);
            totalGasCalculation.TotalGasUtilization += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.GasUtilization ?? 0);
            totalGasCalculation.TotalActualPlannedDeferment += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualPlannedDeferment ?? 0);
            totalGasCalculation.TotalActualPlannedDefermentPercentage += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualPlannedDefermentPercentage ?? 0);
            totalGasCalculation.TotalActualUnplannedDeferment += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualUnplannedDeferment ?? 0);
            totalGasCalculation.TotalActualUnplannedDefermentPercentage += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualUnplannedDefermentPercentage ?? 0);
            totalGasCalculation.TotalWellRelated += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.WellRelated ?? 0);
            totalGasCalculation.TotalOperationRelated += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.OperationRelated ?? 0);
            totalGasCalculation.TotalRotatingEquipment += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.RotatingEquipment ?? 0);
            totalGasCalculation.TotalProcessRelated += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.ProcessRelated ?? 0);
            totalGasCalculation.TotalExternalDeferment += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.ExternalDeferment ?? 0);
            totalGasCalculation.TotalTheoreticalProduction += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalTheoreticalProduction ?? 0);
            totalGasCalculation.TotalMeteredProduction += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalMeteredProduction ?? 0);
            totalGasCalculation.TotalUnaccountedGainLoss += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.UnaccountedGainLoss ?? 0);
            totalGasCalculation.TotalGasNomination += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.GasNomination ?? 0);
        }

        /// <summary>
        /// Turns each weighted total into a working-day-weighted average by dividing it by
        /// TotalWorkingDaysToDate. With January at 31 days and TP 100, February at 28 days and TP
        /// 200, and a divisor of 59, TP becomes (3100 + 5600) / 59, about 147.46. The result
        /// overwrites whatever the summary detail held before.
        /// </summary>
        private void CalculateGasTemplateReportDetail(GasTemplateReportDetail gasTemplateReportDetail, TotalGasCalculation totalGasCalculation)
        {
            // The two percentage fields are averaged like the others and then scaled by this
            // factor, so an average of 0.05 is stored as 5.
            var multiplierPercentage = 100;
            // The summary's WorkingDay holds the period's total days from the helper, not a sum of
            // month WorkingDay values.
            gasTemplateReportDetail.WorkingDay = totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TP = totalGasCalculation.TotalTP / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.SurfaceConstraint = totalGasCalculation.TotalSurfaceConstraint / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualProductionSystemCapacity = totalGasCalculation.TotalActualProductionSystemCapacity / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.GasUtilization = totalGasCalculation.TotalGasUtilization / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualPlannedDeferment = totalGasCalculation.TotalActualPlannedDeferment / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualPlannedDefermentPercentage = (totalGasCalculation.TotalActualPlannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * multiplierPercentage;
            gasTemplateReportDetail.TotalActualUnplannedDeferment = totalGasCalculation.TotalActualUnplannedDeferment / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualUnplannedDefermentPercentage = (totalGasCalculation.TotalActualUnplannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * multiplierPercentage;
            gasTemplateReportDetail.WellRelated = totalGasCalculation.TotalWellRelated / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.OperationRelated = totalGasCalculation.TotalOperationRelated / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.RotatingEquipment = totalGasCalculation.TotalRotatingEquipment / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.ProcessRelated = totalGasCalculation.TotalProcessRelated / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.ExternalDeferment = totalGasCalculation.TotalExternalDeferment / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalTheoreticalProduction = totalGasCalculation.TotalTheoreticalProduction / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalMeteredProduction = totalGasCalculation.TotalMeteredProduction / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.UnaccountedGainLoss = totalGasCalculation.TotalUnaccountedGainLoss / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.GasNomination = totalGasCalculation.TotalGasNomination / totalGasCalculation.TotalWorkingDaysToDate;
        }

        /// <summary>
        /// Looks up the SK10 report by the Layang report's year and takes the first match. If no
        /// row exists for that year, nothing is created and no other work is done.
        /// </summary>
        private async Task UpsertSK10GasTemplateReportAsync(LayangGasTemplateReport layangGasTemplateReport)
        {
            var sk10GasTemplate = await _sk10GasTemplateReportService.Get().Where(x => x.Year == layangGasTemplateReport.Year).FirstOrDefaultAsync();
            if (sk10GasTemplate != null)
            {
                // The SK10 report is recalculated in memory here, then passed with its own Id to
                // UpdateAsync.
                await CalculateSK10GasTemplateReportAsync(sk10GasTemplate, layangGasTemplateReport);

                await _sk10GasTemplateReportService.UpdateAsync(sk10GasTemplate, sk10GasTemplate.Id);
            }
        }

        private async Task CalculateSK10GasTemplateReportAsync(SK10GasTemplateReport sk10GasTemplate, LayangGasTemplateReport layangGasTemplateReport)
        {
            // Both lookups use the SK10 report's year, which equals the Layang year through the
            // caller's filter. FirstOrDefaultAsync yields null when a site has no report for that
            // year.
            var berylGasTemplateReport = await _berylGasTemplateReportService.Get().Where(x => x.Year == sk10GasTemplate.Year).FirstOrDefaultAsync();
            var helangGasTemplateReport = await _helangGasTemplateReportService.Get().Where(x => x.Year == sk10GasTemplate.Year).FirstOrDefaultAsync();

            // The service receives the SK10 report together with all three site reports. Helang or
            // Beryl may be null here, and the Layang report already carries its freshly computed
            // months and periods.
            sk10GasTemplate = _defermentService.CalculateSK10GasTemplateReportManualItem(sk10GasTemplate, helangGasTemplateReport, berylGasTemplateReport, layangGasTemplateReport);
            
        }

        /// <summary>
        /// Replaces each month detail with the object the deferment service returns for it. This
        /// runs before any period average, since those averages read these month properties.
        /// </summary>
        private async Task CalculateMonthlyLayangGasManualItem(LayangGasTemplateReport entity)
        {
            entity.January = _defermentService.CalculateMonthlyGasManualItem(entity.January);
            entity.February = _defermentService.CalculateMonthlyGasManualItem(entity.February);
            entity.March = _defermentService.CalculateMonthlyGasManualItem(entity.March);
            entity.April = _defermentService.CalculateMonthlyGasManualItem(entity.April);
            entity.May = _defermentService.CalculateMonthlyGasManualItem(entity.May);
            entity.June = _defermentService.CalculateMonthlyGasManualItem(entity.June);
            entity.July = _defermentService.CalculateMonthlyGasManualItem(entity.July);
            entity.August = _defermentService.CalculateMonthlyGasManualItem(entity.August);
            entity.September = _defermentService.CalculateMonthlyGasManualItem(entity.September);
            entity.October = _defermentService.CalculateMonthlyGasManualItem(entity.October);
            entity.November = _defermentService.CalculateMonthlyGasManualItem(entity.November);
            entity.December = _defermentService.CalculateMonthlyGasManualItem(entity.December);
        }
        
    }
}
