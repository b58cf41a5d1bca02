/*
 * Builds yearly oil deferment template reports from individual deferment records for two report
 * types. The Helang calculation loads every OilDefermentDetail stored for one month and year and
 * sums the loss column into a planned total, five unplanned cause buckets and an unplanned total.
 * It writes those figures into the matching month slot of the report object it is given. The
 * Layang upsert works out the local year and month of a deferment's start, loads or creates that
 * year's Layang report, and recalculates it before saving. Both parts rely on the handler's shared
 * fields _unitOfWork, _layangOilTemplateReportService and _dateTimeConfigurations.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
    {
        /// <summary>
        /// Only mutates the passed-in report in memory and saves nothing, so the caller must
        /// persist helangOilTemplate afterwards. Each call overwrites all seven figures of one
        /// month slot, so re-running it for a month replaces earlier values instead of adding to
        /// them.
        /// </summary>
        private async Task CalculateHelangOilTemplateReportAsync(HelangOilTemplateReport helangOilTemplate, int month)
        {
            // Records store Month as text, so the month number is turned into the full month name
            // of the current thread culture. The Where clause below only matches rows whose stored
            // name was written in that same culture and spelling.
            string? monthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

            // Read-only query with no tracking, since these rows are only summed and never
            // changed. Year is also matched as text by converting the template's numeric Year with
            // ToString. The filtering runs in the database and the sums below run in memory on the
            // loaded list.
            var defermentDetails = await _unitOfWork.GetGenericRepository<OilDefermentDetail>()
                .Get()
                .AsNoTracking()
                .Where(x => x.Month == monthName && x.Year == helangOilTemplate.Year.ToString())
                .ToListAsync();

            // Planned deferment counts every PD record whatever its PrimaryCause. An empty month
            // sums to 0, so a month with no records clears the slot to zeros.
            var totalActualPlannedDeferment = defermentDetails.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.HL_Loss_MMscfd);

            // Each unplanned bucket needs both a matching PrimaryCause and the UPD category. A UPD
            // record whose cause is none of the five listed here is left out of every bucket and
            // also out of the unplanned total.
            var wellRelatedUPD = defermentDetails.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.HL_Loss_MMscfd);

            // Same two filters as the Well bucket, for the Operations cause.
            var operationRelatedUPD = defermentDetails.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.HL_Loss_MMscfd);

            // Rotating cause maps to the RotatingEquipment field of the month slot.
            var rotatingEquipmentRelatedUPD = defermentDetails.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.HL_Loss_MMscfd);

            // Process cause maps to the ProcessRelated field.
            var processRelatedUPD = defermentDetails.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.HL_Loss_MMscfd);

            // External cause maps to the ExternalDeferment field.
            var externalDefermentUPD = defermentDetails.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.HL_Loss_MMscfd);

            // Picks the report property for the month number. Each case assigns the same seven
            // values, and only the chosen month's slot changes. The other eleven slots and any
            // summary fields keep whatever they held before.
            switch (month)
            {
                // Example: with January records of Well UPD 2.0, Operations UPD 1.5 and one PD
                // record of 4.0, the slot gets planned 4.0, unplanned 3.5, WellRelated 2.0,
                // OperationRelated 1.5 and 0 for the other three buckets.
                case 1:
                    helangOilTemplate.January.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    // Unplanned total is rebuilt from the five buckets, not summed from all UPD
                    // rows, so it always equals the sum of the five fields written below it.
                    helangOilTemplate.January.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.January.WellRelated = wellRelatedUPD;
                    helangOilTemplate.January.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.January.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.January.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.January.ExternalDeferment = externalDefermentUPD;
                    break;
                // Same assignments as January, written into the February slot.
                case 2:
                    helangOilTemplate.February.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.February.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.February.WellRelated = wellRelatedUPD;
                    helangOilTemplate.February.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.February.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.February.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.February.ExternalDeferment = externalDefermentUPD;
                    break;
                case 3:
                    helangOilTemplate.March.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.March.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.March.WellRelated = wellRelatedUPD;
                    helangOilTemplate.March.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.March.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.March.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.March.ExternalDeferment = externalDefermentUPD;
                    break;
                case 4:
                    helangOilTemplate.April.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.April.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.April.WellRelated = wellRelatedUPD;
                    helangOilTemplate.April.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.April.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.April.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.April.ExternalDeferment = externalDefermentUPD;
                    break;
                case 5:
                    helangOilTemplate.May.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.May.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.May.WellRelated = wellRelatedUPD;
                    helangOilTemplate.May.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.May.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.May.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.May.ExternalDeferment = externalDefermentUPD;
                    break;
                case 6:
                    helangOilTemplate.June.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.June.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.June.WellRelated = wellRelatedUPD;
                    helangOilTemplate.June.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.June.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.June.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.June.ExternalDeferment = externalDefermentUPD;
                    break;
                case 7:
                    helangOilTemplate.July.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.July.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.July.WellRelated = wellRelatedUPD;
                    helangOilTemplate.July.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.July.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.July.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.July.ExternalDeferment = externalDefermentUPD;
                    break;
                case 8:
                    helangOilTemplate.August.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.August.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.August.WellRelated = wellRelatedUPD;
                    helangOilTemplate.August.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.August.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.August.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.August.ExternalDeferment = externalDefermentUPD;
                    break;
                case 9:
                    helangOilTemplate.September.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.September.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.September.WellRelated = wellRelatedUPD;
                    helangOilTemplate.September.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.September.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.September.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.September.ExternalDeferment = externalDefermentUPD;
                    break;
                case 10:
                    helangOilTemplate.October.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.October.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.October.WellRelated = wellRelatedUPD;
                    helangOilTemplate.October.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.October.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.October.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.October.ExternalDeferment = externalDefermentUPD;
                    break;
                case 11:
                    helangOilTemplate.November.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.November.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.November.WellRelated = wellRelatedUPD;
                    helangOilTemplate.November.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.November.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.November.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.November.ExternalDeferment = externalDefermentUPD;
                    break;
                // December is the last valid month. Any value outside 1 to 12 falls through to the
                // default branch.
                case 12:
                    helangOilTemplate.December.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    helangOilTemplate.December.TotalActualUnplannedDeferment = wellRelatedUPD + operationRelatedUPD + rotatingEquipmentRelatedUPD + processRelatedUPD + externalDefermentUPD;
                    helangOilTemplate.December.WellRelated = wellRelatedUPD;
                    helangOilTemplate.December.OperationRelated = operationRelatedUPD;
                    helangOilTemplate.December.RotatingEquipment = rotatingEquipmentRelatedUPD;
                    helangOilTemplate.December.ProcessRelated = processRelatedUPD;
                    helangOilTemplate.December.ExternalDeferment = externalDefermentUPD;
                    break;
                // A month number outside 1 to 12 reaches this branch. It changes nothing on the
                // report, even though the query and sums above have already run.
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps one LayangOilTemplateReport per year in step with a deferment record. The year's
        /// report is looked up by the record's local start date, created if absent, recalculated
        /// for that month, then inserted or updated.
        /// </summary>
        private async Task UpsertLayangOilTemplateReportAsync(OilDefermentDetail oilDefermentDetail)
        {
            // StartDate is shifted by TimezoneDifference hours before reading the year. With an
            // offset of 8, a start of 31 December 20:00 becomes 1 January 04:00 of the next year,
            // so the record counts toward the next year's report.
            int year = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
            // Uses the same shifted time as the year so both always describe one local moment. In
            // the example above the month becomes 1, not 12.
            int month = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;

            // Takes the first report with a matching year. The code does not enforce that only one
            // row exists per year.
            var layangOilTemplate = await _layangOilTemplateReportService.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
            // No report yet for this year, so a new one is built and inserted. Otherwise the
            // stored one is recalculated and updated.
            if (layangOilTemplate == null)
            {
                // Every month and summary slot is created as a non-null object before calculation
                // runs. WorkingDay starts as the calendar day count of each month, which depends
                // on the year: February is 29 in a leap year such as 2024 and 28 otherwise.
                layangOilTemplate = new LayangOilTemplateReport
                {
                    Year = year,
                    January = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 1) },
                    February = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 2) },
                    March = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 3) },
                    April = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 4) },
                    May = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 5) },
                    June = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 6) },
                    July = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 7) },
                    August = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 8) },
                    September = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 9) },
                    October = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 10) },
                    November = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 11) },
                    December = new OilTemplateReportDetail { WorkingDay = DateTime.DaysInMonth(year, 12) },
                    YTD = new OilTemplateReportDetail(),
                    YEP = new OilTemplateReportDetail(),
                    Q1 = new OilTemplateReportDetail(),
                    Q2 = new OilTemplateReportDetail(),
                    Q3 = new OilTemplateReportDetail(),
                    Q4 = new OilTemplateReportDetail()
                };
                // Calculation runs before the insert so the new row is stored already holding the
                // month's figures rather than only the empty defaults.
                await CalculateLayangOilTemplateReportAsync(layangOilTemplate, month);
                // Insert is used only on this branch, because no report with this year was found
                // above.
                await _layangOilTemplateReportService.InsertAsync(layangOilTemplate);
            }
            else
            {
                // Same calculation as for a new report, applied to the loaded row so its other
                // months' values are kept.
                await CalculateLayangOilTemplateReportAsync(layangOilTemplate, month);
                // Saves the recalculated report under its existing Id, replacing the stored
                // figures for that year.
                await _layangOilTemplateReportService.UpdateAsync(layangOilTemplate, layangOilTemplate.Id);
            }
        }
    }
}
