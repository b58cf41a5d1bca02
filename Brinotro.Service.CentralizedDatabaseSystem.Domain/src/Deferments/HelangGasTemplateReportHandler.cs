/*
 * Fills in derived figures on a Helang gas template report before it is created or updated. Each
 * of the twelve monthly details is first recomputed through the deferment service. YTD, YEP and
 * the four quarters are then rebuilt as working-day-weighted averages of those monthly values, and
 * each result is written into its own detail on the same entity. On update only, the SK10 gas
 * report for the same Year, if one exists, is recomputed from this report together with the Beryl
 * and Layang reports of that year, and then saved. The base handler runs last in both paths, after
 * every derived value is in place.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public class HelangGasTemplateReportHandler : HandlerBase<HelangGasTemplateReport>
    {
        /// <summary>
        /// Supplies TimezoneDifference, the hour offset used only by the YTD month cutoff.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// The Layang and Beryl services are only queried by Year, while the SK10 service is both
        /// queried and updated.
        /// </summary>
        private IGenericService<LayangGasTemplateReport> _layangGasTemplateReportService;
        private IGenericService<BerylGasTemplateReport> _berylGasTemplateReportService;
        private IGenericService<SK10GasTemplateReport> _sk10GasTemplateReportService;
        /// <summary>
        /// Source of the working-day count that divides every aggregate average.
        /// </summary>
        private readonly Helper _helper;
        /// <summary>
        /// Computes the monthly manual items and the combined SK10 figures.
        /// </summary>
        private readonly IDefermentService _defermentService;

        public HelangGasTemplateReportHandler(
            IOptions<DateTimeConfigurations> dateTimeConfigurations,
            Helper helper,
            IGenericService<LayangGasTemplateReport> layangGasTemplateReportService,
            IGenericService<BerylGasTemplateReport> berylGasTemplateReportService,
            IGenericService<SK10GasTemplateReport> sk10GasTemplateReportService,
            IDefermentService defermentService)
        {
            _helper = helper;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _layangGasTemplateReportService = layangGasTemplateReportService;
            _berylGasTemplateReportService = berylGasTemplateReportService;
            _sk10GasTemplateReportService = sk10GasTemplateReportService;
            _defermentService = defermentService;
        }

        /// <summary>
        /// Order matters here. Monthly items are recomputed first, so the six aggregates average
        /// the fresh monthly values rather than the values as they arrived. No SK10 recalculation
        /// happens on create, unlike OnUpdateAsync.
        /// </summary>
        public override async Task OnCreateAsync(HelangGasTemplateReport entity)
        {
            await CalculateMonthlyHelangGasManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Runs the same sequence as OnCreateAsync, then refreshes the SK10 report for this Year
        /// before the base update runs. entityInDb is only passed through.
        /// </summary>
        public override async Task OnUpdateAsync(HelangGasTemplateReport entity, HelangGasTemplateReport entityInDb = null)
        {
            await CalculateMonthlyHelangGasManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            // Runs after the aggregates, so the SK10 calculation receives this report with its
            // YTD, YEP and quarter details already rebuilt.
            await UpsertSK10GasTemplateReportAsync(entity);

            await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// Sums WorkingDay-weighted monthly values over a month range and writes their averages
        /// into the detail that matches reportType. Example for Q1 with TP 100 over 31 days, 120
        /// over 28 and 110 over 31: the total reaches 3100 + 3360 + 3410 = 9870. If the helper
        /// returns 90 working days, TP becomes 109.67.
        /// </summary>
        private async Task CalculateYearlyObjectAsync(HelangGasTemplateReport monthlyGasObject, DefermentTemplateReportType reportType)
        {
            // These defaults cover the whole year. A reportType not listed below keeps them, but
            // its totals are then computed and dropped, because no detail matches it in the final
            // chain.
            var monthStart = 1;
            var monthEnd = 12;
            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    monthStart = 1;
                    // YTD ends at the current month after the configured hour offset is subtracted
                    // from local server time. The result depends on when the save runs. A report
                    // whose Year is a past year is averaged over the whole year. Example: at 03:00
                    // on the 1st with an offset of 8, the month rolls back to the previous month.
                    DateTime currentMalaysiaTime = DateTime.Now;
                    currentMalaysiaTime = currentMalaysiaTime.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    monthEnd = Convert.ToInt32(monthlyGasObject.Year) < currentMalaysiaTime.Year ? 12 : currentMalaysiaTime.Month;
                    break;
                // YEP averages all twelve months whatever the current date is, unlike YTD.
                case DefermentTemplateReportType.YEP:
                    monthStart = 1;
                    monthEnd = 12;
                    break;
                // Quarters are fixed calendar ranges of three months each.
                case DefermentTemplateReportType.Q1:
                    monthStart = 1;
                    monthEnd = 3;
                    break;
                case DefermentTemplateReportType.Q2:
                    monthStart = 4;
                    monthEnd = 6;
                    break;
                case DefermentTemplateReportType.Q3:
                    monthStart = 7;
                    monthEnd = 9;
                    break;
                case DefermentTemplateReportType.Q4:
                    monthStart = 10;
                    monthEnd = 12;
                    break;
            }

            // A fresh accumulator is used for each report type, so totals never carry over between
            // the six calls.
            var totalGasCalculation = new TotalGasCalculation();
            // The divisor comes from the helper for the whole range, not from the monthly
            // WorkingDay values summed below. Any gap between the two therefore shifts every
            // average.
            totalGasCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(monthStart, monthEnd, monthlyGasObject.Year);

            // The loop bounds keep month within 1 to 12, so each iteration hits exactly one case.
            for (int month = monthStart; month <= monthEnd; month++)
            {

                switch (month)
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

            // Only one branch runs, and the chosen detail on the entity is changed in place.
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
        /// Adds each month's values weighted by its WorkingDay. A null field counts as zero, yet
        /// that month's days still count toward the divisor later, so a missing value pulls the
        /// average down. With 31 days at null and 28 days at 200, and a helper total of 59, TP
        /// comes out at 94.92 rather than 200.
        /// </summary>
        private void CalculateTotalGasCalculation(TotalGasCalculation totalGasCalculation, GasTemplateReportDetail monthGasTemplateReportDetail)
        {
            totalGasCalculation.TotalTP += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TP ?? 0);
            totalGasCalculation.TotalSurfaceConstraint += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.SurfaceConstraint ?? 0);
            totalGasCalculation.TotalActualProductionSystemCapacity += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualProductionSystemCapacity ?? 0);
            totalGasCalculation.TotalGasUtilization += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.GasUtilization ?? 0);
            totalGasCalculation.TotalActualPlannedDeferment += monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualPlannedDeferment ?? 0);
            // Percentage fields are weighted the same way as the volumes here. The scaling by 100
            // happens only when the average is taken.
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
        /// Overwrites every listed field of the target detail, including WorkingDay, which becomes
        /// the helper's total for the range. All averages share the single divisor
        /// TotalWorkingDaysToDate, so the results are only meaningful when it is nonzero.
        /// </summary>
        private void CalculateGasTemplateReportDetail(GasTemplateReportDetail gasTemplateReportDetail, TotalGasCalculation totalGasCalculation)
        {
            int hundred = 100;
            gasTemplateReportDetail.WorkingDay = totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TP = totalGasCalculation.TotalTP / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.SurfaceConstraint = totalGasCalculation.TotalSurfaceConstraint / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualProductionSystemCapacity = totalGasCalculation.TotalActualProductionSystemCapacity / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.GasUtilization = totalGasCalculation.TotalGasUtilization / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualPlannedDeferment = totalGasCalculation.TotalActualPlannedDeferment / totalGasCalculation.TotalWorkingDaysToDate;
            // The weighted average is multiplied by 100, so an average of 0.05 is stored as 5. The
            // unplanned percentage below is scaled the same way.
            gasTemplateReportDetail.TotalActualPlannedDefermentPercentage = (totalGasCalculation.TotalActualPlannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * hundred;
            gasTemplateReportDetail.TotalActualUnplannedDeferment = totalGasCalculation.TotalActualUnplannedDeferment / totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TotalActualUnplannedDefermentPercentage = (totalGasCalculation.TotalActualUnplannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * hundred;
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
        /// Looks up the first SK10 report with the same Year. When none exists, nothing is created
        /// or saved. When one does, it is recomputed and written back by its Id.
        /// </summary>
        private async Task UpsertSK10GasTemplateReportAsync(HelangGasTemplateReport helangGasTemplateReport)
        {
            var sk10GasTemplate = await _sk10GasTemplateReportService.Get().Where(x => x.Year == helangGasTemplateReport.Year).FirstOrDefaultAsync();
            if (sk10GasTemplate != null)
            {
                await CalculateSK10GasTemplateReportAsync(sk10GasTemplate, helangGasTemplateReport);

                // Saves the same instance that was fetched and handed to the calculation.
                await _sk10GasTemplateReportService.UpdateAsync(sk10GasTemplate, sk10GasTemplate.Id);
            }
        }


        /// <summary>
        /// Gathers the Beryl and Layang reports for the SK10 report's year. Either one is null when
        /// no row for that year exists, and it is passed to the service as it stands.
        /// </summary>
        private async Task CalculateSK10GasTemplateReportAsync(SK10GasTemplateReport sk10GasTemplate, HelangGasTemplateReport helangGasTemplateReport)
        {
            BerylGasTemplateReport berylGasTemplateReport = await _berylGasTemplateReportService.Get().Where(x => x.Year == sk10GasTemplate.Year).FirstOrDefaultAsync();
            LayangGasTemplateReport layangGasTemplateReport = await _layangGasTemplateReportService.Get().Where(x => x.Year == sk10GasTemplate.Year).FirstOrDefaultAsync();

            // Assigning the result changes only this method's parameter, not the caller's
            // variable. The caller goes on to save the instance it passed in.
            sk10GasTemplate = _defermentService.CalculateSK10GasTemplateReportManualItem(sk10GasTemplate, helangGasTemplateReport, berylGasTemplateReport, layangGasTemplateReport);
        }


        /// <summary>
        /// Replaces each of the twelve monthly details with what the service returns for it.
        /// Nothing is awaited, so the method completes synchronously. Every month is processed
        /// whatever the report's Year or the current date.
        /// </summary>
        private async Task CalculateMonthlyHelangGasManualItem(HelangGasTemplateReport entity)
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
