/*
 * Recomputes the derived figures of an SK10 gas template report each time one is created or
 * updated, before handing the entity to the base handler. Each of the twelve monthly details is
 * first passed through the deferment service, and the returned object replaces it on the entity.
 * Then, for six periods (year to date, full year and the four quarters), each monthly field is
 * multiplied by that month's WorkingDay and summed into a fresh accumulator. Each sum is divided
 * by the period's working days from the helper, and the result is written into the period's own
 * detail object. Create and update run the same steps in the same order.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Handler for SK10GasTemplateReport entities that fills the YTD, YEP and quarterly details
    /// from the monthly details in place, mutating the entity it receives.
    /// </summary>
    public class SK10GasTemplateReportHandler : HandlerBase<SK10GasTemplateReport>
    {
        /// <summary>
        /// Only TimezoneDifference is read from this, and only to find the current month when
        /// bounding YTD.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Supplies the working-day count used as the divisor for every period average.
        /// </summary>
        private readonly Helper _helper;
        /// <summary>
        /// Recalculates one monthly detail; its result replaces the month's detail on the entity.
        /// </summary>
        private readonly IDefermentService _defermentService;
        public SK10GasTemplateReportHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations, Helper helper, IDefermentService defermentService)
        {
            // The options value is read once here, so the handler keeps the configuration it was
            // built with.
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _defermentService = defermentService;
        }

        /// <summary>
        /// The order matters: the monthly details must be recalculated first, because every period
        /// total reads the month objects as they stand after that step.
        /// </summary>
        public override async Task OnCreateAsync(SK10GasTemplateReport entity)
        {
            await CalculateMonthlySK10GasManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);
            
            // The base handler is called only after all computed fields are set, so it receives
            // the entity with its period details already filled.
            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Runs the same pipeline as creation; entityInDb is not read here and is only forwarded to
        /// the base handler.
        /// </summary>
        public override async Task OnUpdateAsync(SK10GasTemplateReport entity, SK10GasTemplateReport entityInDb = null)
        {
            await CalculateMonthlySK10GasManualItem(entity);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YTD);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.YEP);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q1);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q2);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q3);
            await CalculateYearlyObjectAsync(entity, DefermentTemplateReportType.Q4);
            
            await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// Computes one period for the report: it picks the month range for reportType, builds
        /// working-day weighted totals over those months, then writes the averages into the
        /// matching period detail on the same entity.
        /// </summary>
        private async Task CalculateYearlyObjectAsync(SK10GasTemplateReport monthlyGasObject, DefermentTemplateReportType reportType)
        {
            // These defaults cover the whole year and stay in force for any report type that no
            // case below matches, though no target detail is then written.
            var monthFrom = 1;
            var monthTo = 12;

            switch (reportType)
            {
                case DefermentTemplateReportType.YTD:
                    monthFrom = 1;
                    // YTD ends at the month of the current clock shifted back by
                    // TimezoneDifference hours, not at a month taken from the report. A report for
                    // a past year covers all twelve months.
                    var now = DateTime.Now.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    // Example: a report for 2023 read when the shifted clock is in a later year
                    // covers months 1–12; a report for the current year read in March covers 1–3.
                    // A report year after the current one also takes now.Month, since only an
                    // earlier year gives 12.
                    monthTo = monthlyGasObject.Year < now.Year ? 12 : now.Month;
                    break;
                // YEP always spans all twelve months, regardless of the clock.
                case DefermentTemplateReportType.YEP:
                    monthFrom = 1;
                    monthTo = 12;
                    break;
                // The quarters use fixed calendar ranges: Q1 is 1–3, Q2 is 4–6, Q3 is 7–9 and Q4
                // is 10–12.
                case DefermentTemplateReportType.Q1:
                    monthFrom = 1;
                    monthTo = 3;
                    break;
                case DefermentTemplateReportType.Q2:
                    monthFrom = 4;
                    monthTo = 6;
                    break;
                case DefermentTemplateReportType.Q3:
                    monthFrom = 7;
                    monthTo = 9;
                    break;
                case DefermentTemplateReportType.Q4:
                    monthFrom = 10;
                    monthTo = 12;
                    break;
            }

            // A new accumulator per call keeps the totals of one period from carrying into the
            // next, since the six calls run one after another on the same entity.
            var totalGasCalculation = new TotalGasCalculation();

            // The divisor comes from the helper for the month range and year, not from adding up
            // the months' WorkingDay values, so the two need not match.
            totalGasCalculation.TotalWorkingDaysToDate = _helper.GetTotalWorkingDays(monthFrom, monthTo, monthlyGasObject.Year);

            // The range is inclusive at both ends, so Q2 visits months 4, 5 and 6.
            for (int i = monthFrom; i <= monthTo; i++)
            {
                // Maps the month number to the matching monthly property; each month in range is
                // added exactly once.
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

            // Writes the averages into the period detail that matches reportType; the monthly
            // details themselves are left unchanged by this step.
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
        /// Adds one month's contribution to every running total: each field is multiplied by the
        /// month's WorkingDay, with a null field counted as 0. Example for Q1: January 30 days with
        /// TP 100 adds 3000, February 30 days with TP 200 adds 6000, and March 30 days with TP null
        /// adds 0, giving TotalTP 9000.
        /// </summary>
        private void CalculateTotalGasCalculation(TotalGasCalculation totalGasCalculation, GasTemplateReportDetail monthGasTemplateReportDetail)
        {
            totalGasCalculation.TotalTP +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TP ?? 0));

            totalGasCalculation.TotalSurfaceConstraint +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.SurfaceConstraint ?? 0));

            totalGasCalculation.TotalActualProductionSystemCapacity +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualProductionSystemCapacity ?? 0));

            totalGasCalculation.TotalGasUtilization +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.GasUtilization ?? 0));

            totalGasCalculation.TotalActualPlannedDeferment +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualPlannedDeferment ?? 0));

            // The percentage fields are weighted and summed the same way as the volume fields; the
            // scaling to a percentage happens only when the average is taken.
            totalGasCalculation.TotalActualPlannedDefermentPercentage +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualPlannedDefermentPercentage ?? 0));

            totalGasCalculation.TotalActualUnplannedDeferment +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualUnplannedDeferment ?? 0));

            totalGasCalculation.TotalActualUnplannedDefermentPercentage +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalActualUnplannedDefermentPercentage ?? 0));

            totalGasCalculation.TotalWellRelated +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.WellRelated ?? 0));

            totalGasCalculation.TotalOperationRelated +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.OperationRelated ?? 0));

            totalGasCalculation.TotalRotatingEquipment +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.RotatingEquipment ?? 0));

            totalGasCalculation.TotalProcessRelated +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.ProcessRelated ?? 0));

            totalGasCalculation.TotalExternalDeferment +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.ExternalDeferment ?? 0));

            totalGasCalculation.TotalTheoreticalProduction +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalTheoreticalProduction ?? 0));

            totalGasCalculation.TotalMeteredProduction +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.TotalMeteredProduction ?? 0));

            totalGasCalculation.TotalUnaccountedGainLoss +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.UnaccountedGainLoss ?? 0));

            totalGasCalculation.TotalGasNomination +=
                (monthGasTemplateReportDetail.WorkingDay * (monthGasTemplateReportDetail.GasNomination ?? 0));
        }

        /// <summary>
        /// Turns the accumulated totals into per-working-day averages by dividing each total by
        /// TotalWorkingDaysToDate. Continuing the Q1 example, a TotalTP of 9000 over the helper's
        /// 90 working days gives a TP of 100 on the period detail.
        /// </summary>
        private void CalculateGasTemplateReportDetail(GasTemplateReportDetail gasTemplateReportDetail, TotalGasCalculation totalGasCalculation)
        {
            // Despite the name, this value is a multiplier, applied only to the two percentage
            // fields.
            var fixedDivisionNumber = 100;

            // The period detail records its own day count, so it holds the same WorkingDay field
            // as a monthly detail.
            gasTemplateReportDetail.WorkingDay =
                totalGasCalculation.TotalWorkingDaysToDate;

            gasTemplateReportDetail.TP =
                (totalGasCalculation.TotalTP / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.SurfaceConstraint =
                (totalGasCalculation.TotalSurfaceConstraint / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.TotalActualProductionSystemCapacity =
                (totalGasCalculation.TotalActualProductionSystemCapacity / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.GasUtilization =
                (totalGasCalculation.TotalGasUtilization / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.TotalActualPlannedDeferment =
                (totalGasCalculation.TotalActualPlannedDeferment / totalGasCalculation.TotalWorkingDaysToDate);

            // The weighted average is multiplied by 100, so monthly values averaging 0.05 are
            // stored as 5 on the period detail.
            gasTemplateReportDetail.TotalActualPlannedDefermentPercentage =
                ((totalGasCalculation.TotalActualPlannedDefermentPercentage /
                totalGasCalculation.TotalWorkingDaysToDate) * fixedDivisionNumber);

            gasTemplateReportDetail.TotalActualUnplannedDeferment =
                (totalGasCalculation.TotalActualUnplannedDeferment / totalGasCalculation.TotalWorkingDaysToDate);

            // Scaled by 100 in the same way as the planned percentage above.
            gasTemplateReportDetail.TotalActualUnplannedDefermentPercentage =
                ((totalGasCalculation.TotalActualUnplannedDefermentPercentage /
                totalGasCalculation.TotalWorkingDaysToDate) * fixedDivisionNumber);

            gasTemplateReportDetail.WellRelated =
                (totalGasCalculation.TotalWellRelated / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.OperationRelated =
                (totalGasCalculation.TotalOperationRelated / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.RotatingEquipment =
                (totalGasCalculation.TotalRotatingEquipment / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.ProcessRelated =
                (totalGasCalculation.TotalProcessRelated / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.ExternalDeferment =
                (totalGasCalculation.TotalExternalDeferment / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.TotalTheoreticalProduction =
                (totalGasCalculation.TotalTheoreticalProduction / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.TotalMeteredProduction =
                (totalGasCalculation.TotalMeteredProduction / totalGasCalculation.TotalWorkingDaysToDate);

            gasTemplateReportDetail.UnaccountedGainLoss =
                (totalGasCalculation.TotalUnaccountedGainLoss / totalGasCalculation.TotalWorkingDaysToDate);

            // GasNomination is the last of the averaged fields; each field added to the
            // accumulator must also be divided here, or the period value is never written.
            gasTemplateReportDetail.GasNomination =
                (totalGasCalculation.TotalGasNomination / totalGasCalculation.TotalWorkingDaysToDate);
        }

        /// <summary>
        /// Each month's detail is replaced by the object the deferment service returns, so later
        /// steps read the returned objects and not the ones the caller supplied.
        /// </summary>
        private async Task CalculateMonthlySK10GasManualItem(SK10GasTemplateReport entity)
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
