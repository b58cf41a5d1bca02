/*
 * Fills monthly oil deferment figures into yearly report objects.
 * CalculateLayangOilTemplateReportAsync reads every OilDefermentDetail row for one month and year,
 * sums LY_Loss_MMscfd into a planned total and five unplanned cause buckets, and writes them into
 * that month's entry on the template it is given, without saving anything itself.
 * UpsertSK10OilTemplateReportAsync takes a single deferment record, works out its year and month
 * from the start date shifted by the configured timezone hours, loads or creates that year's SK10
 * report, and runs CalculateSK10OilTemplateReportAsync for the month. It then inserts the report
 * if it is new or updates it if it already exists.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
{
    /// <summary>
    /// Recomputes one month of a Layang template in place; the caller owns the template and must
    /// persist it. Month is expected to be 1 to 12: GetMonthName throws for values below 1, and any
    /// value the switch does not list leaves the template untouched after the query has already
    /// run.
    /// </summary>
    private async Task CalculateLayangOilTemplateReportAsync(LayangOilTemplateReport layangOilTemplate, int month)
    {
        // Rows are matched on the month's name under the current culture, not on its number. Month
        // 3 under an English culture gives "March", so stored Month values must use the same
        // spelling, and running under another culture changes which rows match.
        var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
        // The query only reads rows, so AsNoTracking skips change tracking. Year is compared as
        // text through the template's Year.ToString(). All matching rows are loaded once, and
        // every sum below runs in memory over that same list.
        var defermentDetails = await _unitOfWork.GetGenericRepository<OilDefermentDetail>().Get()
            .AsNoTracking()
            .Where(x => x.Month == monthName && x.Year == layangOilTemplate.Year.ToString())
            .ToListAsync();

        // Planned deferment is every PD row summed regardless of primary cause. When nothing
        // matches, Sum returns 0, so an empty month writes zeros rather than leaving older values
        // in place.
        var plannedDefermentMMscfd = defermentDetails
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
            .Sum(x => x.LY_Loss_MMscfd);

        // Each unplanned bucket takes only UPD rows with one primary cause. A UPD row whose cause
        // is none of the five listed here lands in no bucket and is left out of the unplanned
        // total. Rows in any other downtime category count neither as planned nor as unplanned.
        var wellRelated = defermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.LY_Loss_MMscfd);

        var operationRelated = defermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.LY_Loss_MMscfd);

        var rotatingEquipment = defermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.LY_Loss_MMscfd);

        var processRelated = defermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.LY_Loss_MMscfd);

        var externalDeferment = defermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.LY_Loss_MMscfd);

        // The switch picks which month's detail object receives the figures. Example: month 2 with
        // UPD rows Well 1.5 and Process 0.5 and no PD rows sets February planned to 0, unplanned
        // to 2.0, WellRelated to 1.5, ProcessRelated to 0.5 and the other three buckets to 0.
        switch (month)
        {
            case 1:
                layangOilTemplate.January.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                // The unplanned total is built from the same five buckets assigned just below, so
                // the month's total always equals the sum of its cause fields.
                layangOilTemplate.January.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.January.WellRelated = wellRelated;
                layangOilTemplate.January.OperationRelated = operationRelated;
                layangOilTemplate.January.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.January.ProcessRelated = processRelated;
                layangOilTemplate.January.ExternalDeferment = externalDeferment;
                break;
            case 2:
                layangOilTemplate.February.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.February.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.February.WellRelated = wellRelated;
                layangOilTemplate.February.OperationRelated = operationRelated;
                layangOilTemplate.February.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.February.ProcessRelated = processRelated;
                layangOilTemplate.February.ExternalDeferment = externalDeferment;
                break;
            case 3:
                layangOilTemplate.March.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.March.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.March.WellRelated = wellRelated;
                layangOilTemplate.March.OperationRelated = operationRelated;
                layangOilTemplate.March.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.March.ProcessRelated = processRelated;
                layangOilTemplate.March.ExternalDeferment = externalDeferment;
                break;
            case 4:
                layangOilTemplate.April.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.April.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.April.WellRelated = wellRelated;
                layangOilTemplate.April.OperationRelated = operationRelated;
                layangOilTemplate.April.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.April.ProcessRelated = processRelated;
                layangOilTemplate.April.ExternalDeferment = externalDeferment;
                break;
            case 5:
                layangOilTemplate.May.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.May.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.May.WellRelated = wellRelated;
                layangOilTemplate.May.OperationRelated = operationRelated;
                layangOilTemplate.May.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.May.ProcessRelated = processRelated;
                layangOilTemplate.May.ExternalDeferment = externalDeferment;
                break;
            case 6:
                layangOilTemplate.June.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.June.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.June.WellRelated = wellRelated;
                layangOilTemplate.June.OperationRelated = operationRelated;
                layangOilTemplate.June.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.June.ProcessRelated = processRelated;
                layangOilTemplate.June.ExternalDeferment = externalDeferment;
                break;
            case 7:
                layangOilTemplate.July.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.July.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.July.WellRelated = wellRelated;
                layangOilTemplate.July.OperationRelated = operationRelated;
                layangOilTemplate.July.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.July.ProcessRelated = processRelated;
                layangOilTemplate.July.ExternalDeferment = externalDeferment;
                break;
            case 8:
                layangOilTemplate.August.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.August.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.August.WellRelated = wellRelated;
                layangOilTemplate.August.OperationRelated = operationRelated;
                layangOilTemplate.August.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.August.ProcessRelated = processRelated;
                layangOilTemplate.August.ExternalDeferment = externalDeferment;
                break;
            case 9:
                layangOilTemplate.September.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.September.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.September.WellRelated = wellRelated;
                layangOilTemplate.September.OperationRelated = operationRelated;
                layangOilTemplate.September.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.September.ProcessRelated = processRelated;
                layangOilTemplate.September.ExternalDeferment = externalDeferment;
                break;
            case 10:
                layangOilTemplate.October.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.October.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.October.WellRelated = wellRelated;
                layangOilTemplate.October.OperationRelated = operationRelated;
                layangOilTemplate.October.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.October.ProcessRelated = processRelated;
                layangOilTemplate.October.ExternalDeferment = externalDeferment;
                break;
            case 11:
                layangOilTemplate.November.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.November.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.November.WellRelated = wellRelated;
                layangOilTemplate.November.OperationRelated = operationRelated;
                layangOilTemplate.November.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.November.ProcessRelated = processRelated;
                layangOilTemplate.November.ExternalDeferment = externalDeferment;
                break;
            case 12:
                layangOilTemplate.December.TotalActualPlannedDeferment = plannedDefermentMMscfd;
                layangOilTemplate.December.TotalActualUnplannedDeferment =
                    wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                layangOilTemplate.December.WellRelated = wellRelated;
                layangOilTemplate.December.OperationRelated = operationRelated;
                layangOilTemplate.December.RotatingEquipment = rotatingEquipment;
                layangOilTemplate.December.ProcessRelated = processRelated;
                layangOilTemplate.December.ExternalDeferment = externalDeferment;
                break;
        }
    }
    /// <summary>
    /// Brings the SK10 report for the deferment's year up to date for the deferment's month only,
    /// creating the yearly report on first use. Other months stored on an existing report are not
    /// recalculated here.
    /// </summary>
    private async Task UpsertSK10OilTemplateReportAsync(OilDefermentDetail oilDefermentDetail)
    {
        // The configured TimezoneDifference hours are added before taking the year and month, so
        // the bucket follows the shifted time, not the stored one. Example: a start late on the
        // last day of the year at 20:00, with a difference of 8, becomes 04:00 on the first day of
        // the next year. The record then goes to the next year's January report.
        var year = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
        // Month repeats the same shift as year, so the two always come from the same adjusted
        // instant.
        var month = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;

        // One report per year is looked up by Year; if more than one matched, FirstOrDefaultAsync
        // would take whichever comes first.
        var sk10OilTemplate = await _sk10OilTemplateReportService.Get()
            .Where(x => x.Year == year)
            .FirstOrDefaultAsync();

        // A null result means the year has no report yet, and this branch builds and inserts a new
        // one.
        if (sk10OilTemplate == null)
        {
            // A new report starts with every month's WorkingDay set to that month's calendar day
            // count, so February gets 29 in a leap year and 28 otherwise. The YTD, YEP and quarter
            // entries start empty.
            sk10OilTemplate = new SK10OilTemplateReport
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

            // The month's figures are calculated before the insert, so the new row is stored
            // already holding this month's data.
            await CalculateSK10OilTemplateReportAsync(sk10OilTemplate, month);

            // Only this branch inserts. An existing report must go through UpdateAsync instead,
            // which keeps the one-report-per-year lookup above consistent.
            await _sk10OilTemplateReportService.InsertAsync(sk10OilTemplate);
        }
        else
        {
            // The report loaded from the service is changed in place for the single month derived
            // above.
            await CalculateSK10OilTemplateReportAsync(sk10OilTemplate, month);

            // The update is keyed on the existing report's Id, so the recalculated month and all
            // untouched months are written back together.
            await _sk10OilTemplateReportService.UpdateAsync(sk10OilTemplate, sk10OilTemplate.Id);
        }
    }
}
