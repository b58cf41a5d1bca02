/*
 * Computes one month's oil deferment figures for an SK10 template report from stored deferment
 * detail rows. The method loads the detail rows whose month name and year text match the requested
 * month and the template's year. It then sums three loss columns (HL, LY and BU) for each bucket:
 * planned rows are grouped by category alone, and unplanned rows are split into five primary
 * causes. Each bucket's three sums are added together and written into the template's property
 * group for that month. The rows are only read, and the sole object changed is the template passed
 * in.
 */
using Brinotro.Core.Domain.Handlers;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
{   
    /// <summary>
    /// Takes a 1-based month number, where 1 is January. Each case sets properties on a month
    /// section directly, so a null section would throw when its case runs.
    /// </summary>
    async Task CalculateSK10OilTemplateReportAsync(SK10OilTemplateReport sk10OilTemplate, int month)
    {
        // Records store the month as a name, so the number is turned into a month name of the
        // current culture. The match against x.Month therefore depends on the thread's culture: 3
        // becomes "March" under an English culture, and rows saved with another culture's names
        // would not be found. A number below 1 throws here, before any query runs.
        var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

        // The year is also compared as text, so the template's Year is converted with ToString
        // before it goes into the database query. AsNoTracking keeps the loaded rows out of the
        // change tracker, which is enough because they are only read and summed. ToListAsync loads
        // the month's rows into memory once, and every sum below is an in-memory pass over this
        // list rather than a new query.
        var oilDefermentDetail = await _unitOfWork.GetGenericRepository<OilDefermentDetail>()
       .Get()
       .AsNoTracking()
       .Where(x => x.Month == monthName
                   && x.Year == sk10OilTemplate.Year.ToString())
       .ToListAsync();

        // Planned deferment takes every PD row whatever its primary cause, so a PD row tagged Well
        // lands here and not in the well bucket. A sum over no matching rows yields zero, so a
        // month with no data gives all-zero figures rather than an error.
        var buPlanned = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        // An unplanned bucket needs both the UPD category and one of the five listed primary
        // causes. A UPD row with any other cause, or a row that is neither PD nor UPD, is counted
        // in none of the sums below.
        var buWell = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        var buOperation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        var buRotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                  .Sum(x => x.BU_Loss_MMscfd);

        var buProcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                  .Sum(x => x.BU_Loss_MMscfd);

        var buExternal = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        // The HL sums reuse the BU filters exactly, so the columns stay aligned bucket by bucket.
        // Changing one filter without its counterparts in the other two columns would make a
        // bucket add up different row sets.
        var hlPlanned = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.HL_Loss_MMscfd);

        var hlWell = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var hlOperation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var hlRotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var hlProcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var hlExternal = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        // This filters PD records. It is the LY source's share of the planned total, not an
        // unplanned figure.
        var lyPlanned = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.LY_Loss_MMscfd);

        // The LY cause sums complete the eighteen totals: six buckets (planned plus five causes)
        // times three loss columns.
        var lyWell = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var lyOperation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var lyRotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var lyProcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var lyExternal = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);



        // Every case applies the same formulas and differs only in which month section of the
        // template receives them.
        switch (month)
        {
            case 1:
                // The planned total adds the three column sums of the PD bucket; for example, HL
                // 1.5, LY 0.25 and BU 0.75 give 2.5.
                sk10OilTemplate.January.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                // The unplanned total adds the five cause buckets, each taken as its HL + LY + BU,
                // so it matches the five cause fields written below added together. UPD rows left
                // out of all five causes are left out of this total too.
                sk10OilTemplate.January.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                         (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                // Worked example: hlWell 1.2, lyWell 0.5 and buWell 0.3 give WellRelated 2.0. The
                // same three-way addition fills each of the other four cause fields.
                sk10OilTemplate.January.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.January.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.January.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.January.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.January.ExternalDeferment = hlExternal + lyExternal + buExternal;
                // Only the January section is set in this case and no other month section is
                // touched. Values already held in other months' sections of the same template stay
                // in place.
                break;
            case 2:
                // February and later cases repeat the January assignments against their own
                // section. A change to a formula has to be made in all twelve cases to keep the
                // months consistent.
                sk10OilTemplate.February.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.February.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                         (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.February.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.February.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.February.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.February.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.February.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 3:
                sk10OilTemplate.March.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.March.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                      (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.March.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.March.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.March.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.March.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.March.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 4:
                sk10OilTemplate.April.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.April.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.April.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.April.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.April.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.April.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.April.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 5:
                sk10OilTemplate.May.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.May.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.May.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.May.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.May.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.May.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.May.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 6:
                sk10OilTemplate.June.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.June.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                     (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.June.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.June.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.June.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.June.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.June.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 7:
                sk10OilTemplate.July.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.July.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.July.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.July.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.July.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.July.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.July.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 8:
                sk10OilTemplate.August.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.August.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                       (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.August.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.August.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.August.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.August.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.August.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 9:
                sk10OilTemplate.September.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.September.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.September.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.September.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.September.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.September.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.September.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            case 10:
                sk10OilTemplate.October.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.October.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.October.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.October.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.October.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.October.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.October.ExternalDeferment = hlExternal + lyExternal + buExternal;

                break;
            case 11:
                sk10OilTemplate.November.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.November.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.November.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.November.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.November.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.November.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.November.ExternalDeferment = hlExternal + lyExternal + buExternal;
                break;
            // December is the last case and there is no default branch. A number above 12 that
            // gets past GetMonthName therefore leaves the template unchanged, even though the
            // query has already run.
            case 12:
                sk10OilTemplate.December.TotalActualPlannedDeferment = hlPlanned + lyPlanned + buPlanned;
                sk10OilTemplate.December.TotalActualUnplannedDeferment = (hlWell + lyWell + buWell) + (hlOperation + lyOperation + buOperation) + (hlRotating + lyRotating + buRotating) +
                                                                   (hlProcess + lyProcess + buProcess) + (hlExternal + lyExternal + buExternal);
                sk10OilTemplate.December.WellRelated = hlWell + lyWell + buWell;
                sk10OilTemplate.December.OperationRelated = hlOperation + lyOperation + buOperation;
                sk10OilTemplate.December.RotatingEquipment = hlRotating + lyRotating + buRotating;
                sk10OilTemplate.December.ProcessRelated = hlProcess + lyProcess + buProcess;
                sk10OilTemplate.December.ExternalDeferment = hlExternal + lyExternal + buExternal;
                // After this break the method ends. The template has been changed in place, and
                // the returned Task carries no value.
                break;
        }
    }
}
