using Brinotro.Core.Domain.Handlers;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
{   
    /// <summary>
    /// Fills one month of the yearly template in place and returns nothing. Only the month's fields
    /// are assigned; the template's other months and fields are not read or changed here.
    /// </summary>
    async Task CalculateSK10OilTemplateReportAsync(SK10OilTemplateReport sk10OilTemplate, int month)
    {
        // The month is matched by its name in the current culture, not by number. Stored Month
        // values must be spelled as this culture spells them, or the query finds no rows. Month
        // values outside 1 to 13 make GetMonthName throw before any query runs.
        var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

        // All matching rows are loaded once without change tracking, and every figure below is
        // summed in memory from this list. Filtering moves to the database only at this query.
        // Each later Where/Sum pass rescans the whole month's list.
        var oilDefermentDetail = await _unitOfWork.GetGenericRepository<OilDefermentDetail>()
       .Get()
       .AsNoTracking()
       .Where(x => x.Month == monthName
                   && x.Year == sk10OilTemplate.Year.ToString())
       .ToListAsync();

        // From here to the switch, every sum is over the loaded list. A month with no matching
        // rows gives zero for each, so the report month is overwritten with zeros rather than left
        // as it was.
        var pm_planneddOil = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        var pm_well = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        var pm_operation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        var pm_rotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                  .Sum(x => x.BU_Loss_MMscfd);

        var pm_prcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                  .Sum(x => x.BU_Loss_MMscfd);

        var pm_external = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
                                                   .Sum(x => x.BU_Loss_MMscfd);

        // This is the HL source block, with the same PD and UPD-per-cause split as the BU block.
        // All six sums read HL_Loss_MMscfd.
        var sm_planneddOil = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.HL_Loss_MMscfd);

        var sm_well = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var sm_operation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var sm_rotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var sm_prcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        var sm_external = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

        // Despite its name, this filters PD records. It is the LY source's share of the planned
        // total, not an unplanned figure. Renaming it must not move it into the unplanned sums.
        var pm_UnplanneddOil = oilDefermentDetail.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.LY_Loss_MMscfd);

        // These are the LY source sums for UPD per cause. All of them read LY_Loss_MMscfd.
        var pm_Unplanwell = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var pm_UnplanOperation = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var pm_Unplanrotating = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var pm_Unplanprcess = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

        var pm_Unplanexternal = oilDefermentDetail.Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External && x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);



        // There is no default case. A month outside 1 to 12 leaves the template unchanged after
        // the query has already run. Each call writes only its own month, so the yearly report is
        // built by calling this once per month.
        switch (month)
        {
            // Every case assigns the same seven fields from the same formulas, differing only in
            // the month property. A change to one case has to be repeated in all twelve to keep
            // the months consistent.
            case 1:
                // Planned deferment is the PD total across all three loss sources, BU, HL and LY.
                // PD rows count here whatever their PrimaryCause.
                sk10OilTemplate.January.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                // The unplanned total is exactly the sum of the five cause fields written below.
                // UPD rows whose PrimaryCause is none of these five appear in neither. Rows in any
                // category other than PD or UPD are left out of every figure. Adding a cause means
                // updating both this total and a new per-cause field.
                sk10OilTemplate.January.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                         (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                // Each cause adds its three source sums. For example, BU 0.25, HL 1.0 and LY 0.5
                // for Well give 1.75.
                sk10OilTemplate.January.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.January.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.January.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.January.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.January.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 2:
                sk10OilTemplate.February.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.February.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                         (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.February.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.February.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.February.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.February.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.February.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 3:
                sk10OilTemplate.March.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.March.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                      (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.March.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.March.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.March.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.March.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.March.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 4:
                sk10OilTemplate.April.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.April.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.April.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.April.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.April.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.April.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.April.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 5:
                sk10OilTemplate.May.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.May.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.May.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.May.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.May.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.May.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.May.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 6:
                sk10OilTemplate.June.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.June.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                     (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.June.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.June.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.June.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.June.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.June.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 7:
                sk10OilTemplate.July.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.July.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.July.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.July.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.July.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.July.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.July.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 8:
                sk10OilTemplate.August.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.August.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                       (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.August.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.August.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.August.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.August.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.August.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 9:
                sk10OilTemplate.September.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.September.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.September.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.September.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.September.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.September.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.September.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 10:
                sk10OilTemplate.October.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.October.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.October.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.October.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.October.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.October.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.October.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;

                break;
            case 11:
                sk10OilTemplate.November.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.November.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.November.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.November.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.November.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.November.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.November.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
            case 12:
                sk10OilTemplate.December.TotalActualPlannedDeferment = sm_planneddOil + pm_UnplanneddOil + pm_planneddOil;
                sk10OilTemplate.December.TotalActualUnplannedDeferment = (sm_well + pm_Unplanwell + pm_well) + (sm_operation + pm_UnplanOperation + pm_operation) + (sm_rotating + pm_Unplanrotating + pm_rotating) +
                                                                   (sm_prcess + pm_Unplanprcess + pm_prcess) + (sm_external + pm_Unplanexternal + pm_external);
                sk10OilTemplate.December.WellRelated = sm_well + pm_Unplanwell + pm_well;
                sk10OilTemplate.December.OperationRelated = sm_operation + pm_UnplanOperation + pm_operation;
                sk10OilTemplate.December.RotatingEquipment = sm_rotating + pm_Unplanrotating + pm_rotating;
                sk10OilTemplate.December.ProcessRelated = sm_prcess + pm_Unplanprcess + pm_prcess;
                sk10OilTemplate.December.ExternalDeferment = sm_external + pm_Unplanexternal + pm_external;
                break;
        }
    }
}
