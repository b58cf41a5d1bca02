/*
 * Rebuilds monthly gas deferment figures inside yearly template reports. The Layang calculation
 * loads one month's deferment rows and sums their loss values into planned, unplanned and
 * per-cause totals. It then writes those totals into that month's slot of the report it is given,
 * without saving it. The Beryl upsert finds the yearly report for a deferment's local start date,
 * or builds a new one with all twelve months and the summary slots in place. It passes that report
 * to the Beryl calculation and then inserts or updates it through the Beryl report service, so the
 * stored copy reflects the new totals.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public partial class GasDefermentDetailHandler : HandlerBase<GasDefermentDetail>
    {
        #region Update Template Report
        /// <summary>
        /// Only the slot for the given month changes, and the other eleven months keep whatever
        /// they held. The method does not persist anything, so the caller must save the report
        /// afterwards. It expects month in 1 to 12. The switch below has no default branch, so any
        /// other value writes nothing.
        /// </summary>
        private async Task CalculateLayangGasTemplateReportAsync(LayangGasTemplateReport layangGasTemplate, int month)
        {
            // Rows keep their month as a name string, so the lookup key comes from the current
            // culture's calendar. For example, under an English culture month 3 gives "March".
            // Stored names must use the same spelling as the running culture, or no rows match and
            // every total comes out zero.
            var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

            // Rows are read without change tracking because they are only summed here, never
            // modified. The year is matched as text, so a report year of 2023 compares against
            // "2023". All matching rows are loaded in one query, and the six sums below then run
            // in memory over that list.
            var gasDefermentDetails = await _unitOfWork.GetGenericRepository<GasDefermentDetail>().Get().AsNoTracking()
                .Where(x => x.Month == monthName && x.Year == layangGasTemplate.Year.ToString())
                .ToListAsync();

            // The planned total takes every row in the PD downtime category, whatever its primary
            // cause. If there are no rows for the month, the sum is zero.
            var totalActualPlannedDeferment = gasDefermentDetails
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
                .Sum(x => x.LY_Loss_MMscfd);

            // Unplanned losses are split into five buckets, each restricted to the UPD category
            // and one primary cause. A UPD row whose cause is none of the five lands in no bucket,
            // so it is also left out of the unplanned total built from them.
            var wellRelated = gasDefermentDetails
                .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.LY_Loss_MMscfd);

            var operationRelated = gasDefermentDetails
                .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.LY_Loss_MMscfd);

            var rotatingEquipment = gasDefermentDetails
                .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.LY_Loss_MMscfd);

            var processRelated = gasDefermentDetails
                .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.LY_Loss_MMscfd);

            var externalDeferment = gasDefermentDetails
                .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External)
                .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                .Sum(x => x.LY_Loss_MMscfd);

            // The month number picks which named property receives the figures. Each month
            // property must already hold an object, or the first assignment throws. The Beryl
            // upsert's new-report path shows how such a report is seeded with all twelve months.
            switch (month)
            {
                case 1:
                    layangGasTemplate.January.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    // The unplanned total is recomputed from the five buckets rather than from a
                    // separate query. For example, buckets of 1.2, 0.5, 0, 0.3 and 0 give an
                    // unplanned total of 2.0, which always equals the sum of the per-cause fields
                    // stored next to it.
                    layangGasTemplate.January.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.January.WellRelated = wellRelated;
                    layangGasTemplate.January.OperationRelated = operationRelated;
                    layangGasTemplate.January.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.January.ProcessRelated = processRelated;
                    layangGasTemplate.January.ExternalDeferment = externalDeferment;
                    break;
                case 2:
                    layangGasTemplate.February.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.February.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.February.WellRelated = wellRelated;
                    layangGasTemplate.February.OperationRelated = operationRelated;
                    layangGasTemplate.February.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.February.ProcessRelated = processRelated;
                    layangGasTemplate.February.ExternalDeferment = externalDeferment;
                    break;
                case 3:
                    layangGasTemplate.March.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.March.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.March.WellRelated = wellRelated;
                    layangGasTemplate.March.OperationRelated = operationRelated;
                    layangGasTemplate.March.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.March.ProcessRelated = processRelated;
                    layangGasTemplate.March.ExternalDeferment = externalDeferment;
                    break;
                case 4:
                    layangGasTemplate.April.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.April.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.April.WellRelated = wellRelated;
                    layangGasTemplate.April.OperationRelated = operationRelated;
                    layangGasTemplate.April.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.April.ProcessRelated = processRelated;
                    layangGasTemplate.April.ExternalDeferment = externalDeferment;
                    break;
                case 5:
                    layangGasTemplate.May.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.May.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.May.WellRelated = wellRelated;
                    layangGasTemplate.May.OperationRelated = operationRelated;
                    layangGasTemplate.May.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.May.ProcessRelated = processRelated;
                    layangGasTemplate.May.ExternalDeferment = externalDeferment;
                    break;
                case 6:
                    layangGasTemplate.June.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.June.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.June.WellRelated = wellRelated;
                    layangGasTemplate.June.OperationRelated = operationRelated;
                    layangGasTemplate.June.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.June.ProcessRelated = processRelated;
                    layangGasTemplate.June.ExternalDeferment = externalDeferment;
                    break;
                case 7:
                    layangGasTemplate.July.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.July.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.July.WellRelated = wellRelated;
                    layangGasTemplate.July.OperationRelated = operationRelated;
                    layangGasTemplate.July.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.July.ProcessRelated = processRelated;
                    layangGasTemplate.July.ExternalDeferment = externalDeferment;
                    break;
                case 8:
                    layangGasTemplate.August.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.August.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.August.WellRelated = wellRelated;
                    layangGasTemplate.August.OperationRelated = operationRelated;
                    layangGasTemplate.August.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.August.ProcessRelated = processRelated;
                    layangGasTemplate.August.ExternalDeferment = externalDeferment;
                    break;
                case 9:
                    layangGasTemplate.September.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.September.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.September.WellRelated = wellRelated;
                    layangGasTemplate.September.OperationRelated = operationRelated;
                    layangGasTemplate.September.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.September.ProcessRelated = processRelated;
                    layangGasTemplate.September.ExternalDeferment = externalDeferment;
                    break;
                case 10:
                    layangGasTemplate.October.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.October.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.October.WellRelated = wellRelated;
                    layangGasTemplate.October.OperationRelated = operationRelated;
                    layangGasTemplate.October.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.October.ProcessRelated = processRelated;
                    layangGasTemplate.October.ExternalDeferment = externalDeferment;
                    break;
                case 11:
                    layangGasTemplate.November.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.November.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.November.WellRelated = wellRelated;
                    layangGasTemplate.November.OperationRelated = operationRelated;
                    layangGasTemplate.November.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.November.ProcessRelated = processRelated;
                    layangGasTemplate.November.ExternalDeferment = externalDeferment;
                    break;
                case 12:
                    layangGasTemplate.December.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                    layangGasTemplate.December.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                    layangGasTemplate.December.WellRelated = wellRelated;
                    layangGasTemplate.December.OperationRelated = operationRelated;
                    layangGasTemplate.December.RotatingEquipment = rotatingEquipment;
                    layangGasTemplate.December.ProcessRelated = processRelated;
                    layangGasTemplate.December.ExternalDeferment = externalDeferment;
                    break;
            }
        }

        /// <summary>
        /// The calendar position comes from the deferment's start date, so the report updated is
        /// the one for the year and month in which the deferment began. The same steps run whether
        /// the report is new or existing: calculate first, then save.
        /// </summary>
        private async Task UpsertBerylGasTemplateReportAsync(GasDefermentDetail gasDefermentDetail)
        {
            // The start date is moved by the configured number of hours before the year and month
            // are read, so a deferment near midnight can fall into a neighbouring month or year.
            // For example, with a difference of 8, a start of 31 December 20:00 becomes 1 January
            // 04:00, which selects the next year's report and month 1. Both lines apply the same
            // shift, so year and month always agree.
            var year = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
            var month = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;

            // At most one report per year is expected. If several share a year, the first one
            // returned is used, and the query sets no ordering.
            var berylGasTemplate = await _berylGasTemplateReportService.Get()
                .Where(x => x.Year == year)
                .FirstOrDefaultAsync();

            if (berylGasTemplate == null)
            {
                // A new report gets one detail per month with WorkingDay set to the number of
                // calendar days in that month. For example, February has 29 days in 2024 and 28 in
                // 2023. The year-to-date, year-end and quarter slots start as empty details, so
                // every slot exists before the calculation runs and before the report is stored.
                berylGasTemplate = new BerylGasTemplateReport
                {
                    Year = year,
                    January = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 1),
                    },
                    February = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 2),
                    },
                    March = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 3),
                    },
                    April = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 4),
                    },
                    May = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 5),
                    },
                    June = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 6),
                    },
                    July = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 7),
                    },
                    August = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 8),
                    },
                    September = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 9),
                    },
                    October = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 10),
                    },
                    November = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 11),
                    },
                    December = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 12),
                    },
                    YTD = new GasTemplateReportDetail(),
                    YEP = new GasTemplateReportDetail(),
                    Q1 = new GasTemplateReportDetail(),
                    Q2 = new GasTemplateReportDetail(),
                    Q3 = new GasTemplateReportDetail(),
                    Q4 = new GasTemplateReportDetail()
                };

                // The calculation runs before the insert so that the first stored copy already
                // carries this month's figures instead of an empty shell.
                await CalculateBerylGasTemplateReportAsync(berylGasTemplate, month);

                await _berylGasTemplateReportService.InsertAsync(berylGasTemplate);
            }
            else
            {
                // An existing report is recalculated only for the deferment's month, and the other
                // months are left as loaded. It is then written back under its own Id.
                await CalculateBerylGasTemplateReportAsync(berylGasTemplate, month);

                await _berylGasTemplateReportService.UpdateAsync(berylGasTemplate, berylGasTemplate.Id);
            }
        }
        #endregion
    }
}
