/*
 * Computes the derived figures of a yearly Beryl gas report whenever one is created or updated. On
 * update, it also refreshes the SK10 report for the same year. Each month's detail is first
 * recalculated by the deferment service. Six summary details (YTD, YEP and the four quarters) are
 * then built: each monthly metric is weighted by that month's working days, summed into a
 * TotalGasCalculation, and divided by the helper's working-day count for the range. On update
 * only, the SK10 report for the same year, if one exists, is recalculated from the Helang, Beryl
 * and Layang reports of that year and saved. The base handler runs last in both paths.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Both hooks change the passed entity in place before calling the base handler, so the entity
    /// the base receives already holds every computed value.
    /// </summary>
    public class BerylGasTemplateReportHandler : Brinotro.Core.Domain.Handlers.HandlerBase<BerylGasTemplateReport>
    {
        /*************************************
         * Private Fields
         *************************************/
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Read-only year lookups for the reports that are combined with Beryl into the SK10
        /// report.
        /// </summary>
        private IGenericService<LayangGasTemplateReport> _layangGasTemplateReportService;
        private IGenericService<HelangGasTemplateReport> _helangGasTemplateReportService;
        /// <summary>
        /// The SK10 service is both queried by year and used to save the recalculated SK10 report.
        /// </summary>
        private IGenericService<SK10GasTemplateReport> _sk10GasTemplateReportService;
        private readonly Helper _helper;
        /// <summary>
        /// Provides the per-month manual-item calculation and the four-report SK10 combination that
        /// this handler relies on.
        /// </summary>
        private readonly IDefermentService _defermentService;

        /*************************************
         *Constructor
         *************************************/

        public BerylGasTemplateReportHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations,
                                        Helpers.Helper helper,
                                        IGenericService<LayangGasTemplateReport> layangGasTemplateReportService,
                                        IGenericService<HelangGasTemplateReport> helangGasTemplateReportService,
                                        IGenericService<SK10GasTemplateReport> sk10GasTemplateReportService,
                                        IDefermentService defermentService)
        {
            // Only the bound options value is kept; the YTD range reads TimezoneDifference from it
            // each time a YTD summary is built.
            this._dateTimeConfigurations = dateTimeConfigurations.Value;
            this._helper = helper;
            _layangGasTemplateReportService = layangGasTemplateReportService;
            _helangGasTemplateReportService = helangGasTemplateReportService;
            _sk10GasTemplateReportService = sk10GasTemplateReportService;
            _defermentService = defermentService;
        }

        /*************************************
         * Public Methods
         *************************************/

        public override async Task OnCreateAsync(BerylGasTemplateReport entity)
        {
            // Must run before the summaries, because each summary reads the January to December
            // details that this call replaces.
            await CalculateMonthlyBerylGasManualItem(entity);

            // Each call reads only monthly details and writes only its own summary, so the six
            // calls do not depend on one another's results.
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            // The base create runs only after the monthly and summary values are all set on the
            // entity.
            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// entityInDb is not used by the calculations here and is only passed through to the base
        /// update.
        /// </summary>
        public override async Task OnUpdateAsync(BerylGasTemplateReport entity, BerylGasTemplateReport entityInDb = null)
        {
            await CalculateMonthlyBerylGasManualItem(entity);

            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);

            // Runs after the Beryl summaries are recalculated, so the SK10 calculation receives
            // the updated Beryl entity; the create path does not touch SK10.
            await UpsertSK10GasTemplateReportAsync(entity);

            await base.OnUpdateAsync(entity, entityInDb);
        }

        /*************************************
         * Private Methods
         *************************************/

        private async Task CalculateYearlyObjectAsync(BerylGasTemplateReport monthlyGasObject, DefermentTemplateReportType reportType)
        {
            // A full year is the fallback if reportType matches none of the cases below.
            int monthStart = 1, monthEnd = 12;

            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    monthStart = 1;
                    var dateNow = DateTime.Now;
                    // YTD ends at the current month after shifting the local clock back by
                    // TimezoneDifference hours. Near a month boundary this can give the previous
                    // month; for example, 00:30 on 1 May shifted back 8 hours gives 30 April, so
                    // the range is January to April. A report for a past year covers all twelve months.
                    dateNow = dateNow.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    // Only a year earlier than the shifted current year forces 12; the current
                    // year, or any later one, ends at the shifted current month.
                    monthEnd = monthlyGasObject.Year < dateNow.Year ? 12 : dateNow.Month;
                    break;
                case DefermentTemplateReportType.YEP:
                    monthStart = 1;
                    monthEnd = 12;
                    break;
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
                default:
                    break;
            }

            // A new accumulator for each call keeps totals from one report type from carrying into
            // the next.
            var totalGasCalculation = new TotalGasCalculation();
            // This helper count is the divisor for every average below; it is not the sum of the
            // monthly WorkingDay values read in the loop.
            totalGasCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(monthStart, monthEnd, monthlyGasObject.Year);

            // Visits each month in the inclusive range; for Q2, months 4 to 6 add April, May and
            // June to the totals.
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
                    default:
                        break;
                }
            }

            // Writes the averages into the summary detail that matches reportType, leaving the
            // other summaries unchanged.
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

        private void CalculateTotalGasCalculation(TotalGasCalculation totalGasCalculation, GasTemplateReportDetail monthGasTemplateReportDetail)
        {
            // The ?? applies to the whole product, since * binds tighter; for example, WorkingDay
            // 30 and TP 150 add 4500, while a null in either operand makes the product null and
            // adds 0.
            totalGasCalculation.TotalTP = totalGasCalculation.TotalTP + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TP ?? 0);
            totalGasCalculation.TotalSurfaceConstraint = totalGasCalculation.TotalSurfaceConstraint + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.SurfaceConstraint ?? 0);
            totalGasCalculation.TotalActualProductionSystemCapacity = totalGasCalculation.TotalActualProductionSystemCapacity + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalActualProductionSystemCapacity ?? 0);
            totalGasCalculation.TotalGasUtilization = totalGasCalculation.TotalGasUtilization + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.GasUtilization ?? 0);
            totalGasCalculation.TotalActualPlannedDeferment = totalGasCalculation.TotalActualPlannedDeferment + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalActualPlannedDeferment ?? 0);
            totalGasCalculation.TotalActualPlannedDefermentPercentage = totalGasCalculation.TotalActualPlannedDefermentPercentage + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalActualPlannedDefermentPercentage ?? 0);
            totalGasCalculation.TotalActualUnplannedDeferment = totalGasCalculation.TotalActualUnplannedDeferment + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalActualUnplannedDeferment ?? 0);
            totalGasCalculation.TotalActualUnplannedDefermentPercentage = totalGasCalculation.TotalActualUnplannedDefermentPercentage + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalActualUnplannedDefermentPercentage ?? 0);
            totalGasCalculation.TotalWellRelated = totalGasCalculation.TotalWellRelated + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.WellRelated ?? 0);
            totalGasCalculation.TotalOperationRelated = totalGasCalculation.TotalOperationRelated + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.OperationRelated ?? 0);
            totalGasCalculation.TotalRotatingEquipment = totalGasCalculation.TotalRotatingEquipment + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.RotatingEquipment ?? 0);
            totalGasCalculation.TotalProcessRelated = totalGasCalculation.TotalProcessRelated + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.ProcessRelated ?? 0);
            totalGasCalculation.TotalExternalDeferment = totalGasCalculation.TotalExternalDeferment + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.ExternalDeferment ?? 0);
            totalGasCalculation.TotalTheoreticalProduction = totalGasCalculation.TotalTheoreticalProduction + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalTheoreticalProduction ?? 0);
            totalGasCalculation.TotalMeteredProduction = totalGasCalculation.TotalMeteredProduction + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.TotalMeteredProduction ?? 0);
            totalGasCalculation.TotalUnaccountedGainLoss = totalGasCalculation.TotalUnaccountedGainLoss + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.UnaccountedGainLoss ?? 0);
            totalGasCalculation.TotalGasNomination = totalGasCalculation.TotalGasNomination + (monthGasTemplateReportDetail.WorkingDay * monthGasTemplateReportDetail.GasNomination ?? 0);
        }

        /// <summary>
        /// Turns the working-day-weighted sums into averages over the helper's day count; for
        /// example, TotalTP 8700 over 59 days gives a TP of about 147.46.
        /// </summary>
        private void CalculateGasTemplateReportDetail(GasTemplateReportDetail gasTemplateReportDetail, TotalGasCalculation totalGasCalculation)
        {
            var maximumPercentage = 100;

            // The summary's WorkingDay becomes the range's total day count, not a month's count.
            gasTemplateReportDetail.WorkingDay = totalGasCalculation.TotalWorkingDaysToDate;
            gasTemplateReportDetail.TP = (totalGasCalculation.TotalTP / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.SurfaceConstraint = (totalGasCalculation.TotalSurfaceConstraint / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.TotalActualProductionSystemCapacity = (totalGasCalculation.TotalActualProductionSystemCapacity / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.GasUtilization = (totalGasCalculation.TotalGasUtilization / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.TotalActualPlannedDeferment = (totalGasCalculation.TotalActualPlannedDeferment / totalGasCalculation.TotalWorkingDaysToDate);
            // The two percentage fields are averaged like the other fields and then multiplied by
            // 100; for example, an average of 0.05 is stored as 5.
            gasTemplateReportDetail.TotalActualPlannedDefermentPercentage = (totalGasCalculation.TotalActualPlannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * maximumPercentage;
            gasTemplateReportDetail.TotalActualUnplannedDeferment = (totalGasCalculation.TotalActualUnplannedDeferment / totalGasCalculation.TotalWorkingDaysToDate);
            // Same scaling as the planned percentage above; all other fields are plain averages.
            gasTemplateReportDetail.TotalActualUnplannedDefermentPercentage = (totalGasCalculation.TotalActualUnplannedDefermentPercentage / totalGasCalculation.TotalWorkingDaysToDate) * maximumPercentage;
            gasTemplateReportDetail.WellRelated = (totalGasCalculation.TotalWellRelated / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.OperationRelated = (totalGasCalculation.TotalOperationRelated / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.RotatingEquipment = (totalGasCalculation.TotalRotatingEquipment / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.ProcessRelated = (totalGasCalculation.TotalProcessRelated / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.ExternalDeferment = (totalGasCalculation.TotalExternalDeferment / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.TotalTheoreticalProduction = (totalGasCalculation.TotalTheoreticalProduction / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.TotalMeteredProduction = (totalGasCalculation.TotalMeteredProduction / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.UnaccountedGainLoss = (totalGasCalculation.TotalUnaccountedGainLoss / totalGasCalculation.TotalWorkingDaysToDate);
            gasTemplateReportDetail.GasNomination = (totalGasCalculation.TotalGasNomination / totalGasCalculation.TotalWorkingDaysToDate);
        }

        private async Task UpsertSK10GasTemplateReportAsync(BerylGasTemplateReport berylGasTemplateReport)
        {
            // Takes the first SK10 report whose Year matches the Beryl report.
            var sk10GasTemplate = await _sk10GasTemplateReportService.Get()
                                                                     .Where(x => x.Year == berylGasTemplateReport.Year)
                                                                     .FirstOrDefaultAsync();
            // If there is no SK10 report for that year, nothing is recalculated or created.
            if (sk10GasTemplate != null)
            {
                await CalculateSK10GasTemplateReportAsync(sk10GasTemplate, berylGasTemplateReport);
                // The SK10 report is saved under its own Id after the recalculation.
                await _sk10GasTemplateReportService.UpdateAsync(sk10GasTemplate, sk10GasTemplate.Id);
            }
        }

        private async Task CalculateSK10GasTemplateReportAsync(SK10GasTemplateReport sk10GasTemplate, BerylGasTemplateReport berylGasTemplateReport)
        {
            // Both lookups use the SK10 year, which equals the Beryl year because of the query
            // above; either lookup returns null if that year has no report.
            var helangGasTemplateReport = await _helangGasTemplateReportService.Get()
                                                                                .Where(x => x.Year == sk10GasTemplate.Year)
                                                                                .FirstOrDefaultAsync();
            var layangGasTemplateReport = await _layangGasTemplateReportService.Get()
                                                                               .Where(x => x.Year == sk10GasTemplate.Year)
                                                                               .FirstOrDefaultAsync();

            // The service receives all four same-year reports, with the in-memory Beryl entity
            // rather than a stored copy.
            sk10GasTemplate = _defermentService.CalculateSK10GasTemplateReportManualItem(sk10GasTemplate, helangGasTemplateReport, berylGasTemplateReport, layangGasTemplateReport);
        }

        /// <summary>
        /// Replaces each month's detail with the one the service returns for it; nothing is
        /// awaited, so all twelve updates finish before this method returns.
        /// </summary>
        private async Task CalculateMonthlyBerylGasManualItem(BerylGasTemplateReport entity)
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
