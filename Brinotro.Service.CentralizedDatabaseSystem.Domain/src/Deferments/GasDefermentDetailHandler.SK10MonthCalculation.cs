/*
 * Fills one month's section of an SK10 gas template report from stored gas deferment detail rows.
 * The async method turns the month number into a month name for the current culture. It then loads
 * every detail row whose Month text and Year text match, and sums three loss columns in memory:
 * once over rows whose downtime category is PD, and once per primary cause (Well, Operations,
 * Rotating, Process, External) over rows whose category is UPD. A switch on the month number
 * writes the combined sums into the matching month property of the template it was given, so the
 * template is changed in place and the method returns only a Task. Each call fills at most one
 * month, so filling a whole year takes one call per month.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using Brinotro.Core.Domain;
using Brinotro.Core.Domain.Handlers;
using System.Security.AccessControl;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore.Internal;
using System.Data;
using Polly;
using System.Globalization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public partial class GasDefermentDetailHandler : HandlerBase<GasDefermentDetail>
    {
        /// <summary>
        /// The template is both input and output: its Year selects the rows, and one of its month
        /// sections is overwritten. Before calling, the month must be a value GetMonthName accepts,
        /// and the target month property must already hold an object, because its members are
        /// assigned directly. No other month section is read or changed.
        /// </summary>
        private async Task CalculateSK10GasTemplateReportAsync(SK10GasTemplateReport sk10GasTemplate, int month)
        {
            // Rows are matched on the month's name, not its number, so the stored Month column
            // must hold exactly the name the current culture produces. Under a culture that
            // returns a different name for the same number, no rows match and every total below
            // comes out as 0. GetMonthName throws ArgumentOutOfRangeException below 1 or above 13.
            // A value of 13 is accepted but matches no switch case, so the query runs and nothing
            // is written.
            string monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

            // AsNoTracking is used because the rows are only read, so EF Core keeps no
            // change-tracking snapshots of them. The year filter compares against the template's
            // Year converted with ToString, so the stored Year column is matched as text.
            // ToListAsync loads all matching rows in one query. Every Where and Sum below then
            // runs in memory over this list, so the database is hit once per call however many
            // totals follow.
            var details = await _unitOfWork.GetGenericRepository<GasDefermentDetail>().Get()
                .AsNoTracking()
                .Where(x => x.Month == monthName && x.Year == sk10GasTemplate.Year.ToString())
                .ToListAsync();

            // Sum over decimal? skips null entries and returns 0, not null, for an empty sequence.
            // As a result, each of these eighteen totals is a non-null number and none of the
            // additions in the switch turns null. This one sums BU_Loss_MMscfd over rows whose
            // DowntimeCategory equals PD. Lifted == on a nullable category is false for null, so
            // rows without a category never count as PD.
            decimal? UPDTotalActualPlannedDeferment = details.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.BU_Loss_MMscfd);
            // These five sums split BU_Loss_MMscfd by primary cause over UPD rows only.
            // GetValueOrDefault turns a null cause or category into the enum's default member, so
            // a row with null fields is counted only when that default is the member being
            // compared. A UPD row whose cause is none of the five appears in no cause total.
            decimal? UPDWellRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Well && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.BU_Loss_MMscfd);
            decimal? UPDOperationRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.BU_Loss_MMscfd);
            decimal? UPDRotatingEquipmentTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.BU_Loss_MMscfd);
            decimal? UPDProcessRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Process && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.BU_Loss_MMscfd);
            decimal? UPDExternalDefermentTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.External && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.BU_Loss_MMscfd);

            // This repeats the six filters above, one PD total and five UPD-by-cause totals, on
            // HL_Loss_MMscfd. This total filters PD rows even though its name says Unplanned. The
            // words Planned, Unplanned, UPD and CPD in these local names do not mark the filter,
            // so read each Where and Sum clause.
            decimal? UPDTotalActualUnplannedDeferment = details.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.HL_Loss_MMscfd);
            // UPD rows with cause Well, summed on HL_Loss_MMscfd. The four lines that follow do
            // the same for Operations, Rotating, Process and External.
            decimal? UPDWellRelatedTotalActualUnplannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Well && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);
            decimal? UPDOperationRelatedTotalActualUnplannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);
            decimal? UPDRotatingEquipmentTotalActualUnplannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);
            decimal? UPDProcessRelatedTotalActualUnplannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Process && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);
            decimal? UPDExternalDefermentTotalActualUnplannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.External && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.HL_Loss_MMscfd);

            // This third block runs the same six filters on LY_Loss_MMscfd. Every combined value
            // in the switch adds exactly one term from each of the three blocks, so a row's losses
            // in all three columns end up in the same report field.
            decimal? CPDTotalActualPlannedDeferment = details.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD).Sum(x => x.LY_Loss_MMscfd);
            // These are the per-cause UPD sums on LY_Loss_MMscfd. They pair with the matching BU
            // and HL sums to give each cause's three-column total.
            decimal? CPDWellRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Well && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);
            decimal? CPDOperationRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Operations && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);
            decimal? CPDRotatingEquipmentTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Rotating && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);
            decimal? CPDProcessRelatedTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.Process && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);
            decimal? CPDExternalDefermentTotalActualPlannedDeferment = details.Where(x => x.PrimaryCause.GetValueOrDefault() == DefermentDetailPrimaryCause.External && x.DowntimeCategory.GetValueOrDefault() == DefermentDetailDowntimeCategory.UPD).Sum(x => x.LY_Loss_MMscfd);

            // The switch only chooses which month property receives the values; all twelve cases
            // assign the same seven expressions. A month with no matching rows is still written,
            // with zeros, which overwrites whatever that section held. There is no default case,
            // so numbers outside 1 to 12 leave the template untouched.
            switch (month)
            {
                // Month 1 writes into the January section.
                case 1:
                    // The planned total adds the PD sums from all three columns. For example, one
                    // PD row with BU 2.0, HL 1.0 and LY 0.5, plus another PD row with BU null, HL
                    // 0.5 and LY null, gives 2.0 + 1.5 + 0.5 = 4.0. UPD rows play no part in this
                    // value.
                    sk10GasTemplate.January.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    // The unplanned total adds the five per-cause groups, each being the BU + HL +
                    // LY sums for UPD rows of one cause. It therefore always equals the sum of the
                    // five cause fields assigned on the next lines. PD rows, and UPD rows with any
                    // other cause, are not included.
                    sk10GasTemplate.January.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    // The Well share is the three-column sum for UPD rows with cause Well. For
                    // example, a UPD Well row with BU 1.2, HL 0.3 and LY null adds 1.5 here, and
                    // adds the same 1.5 to the unplanned total above.
                    sk10GasTemplate.January.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    // This is the Operations cause total across BU, HL and LY for UPD rows.
                    sk10GasTemplate.January.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    // This is the Rotating cause total across BU, HL and LY for UPD rows.
                    sk10GasTemplate.January.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    // This is the Process cause total across BU, HL and LY for UPD rows.
                    sk10GasTemplate.January.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    // This is the External cause total across BU, HL and LY for UPD rows. Together
                    // with the four fields above, it accounts for the whole unplanned total.
                    sk10GasTemplate.January.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    // Break ends the case so that no later month section is overwritten with the
                    // same sums.
                    break;
                // Month 2 writes into February. The seven expressions match case 1 field for
                // field, so any formula change must be made in all twelve cases.
                case 2:
                    // This is the PD sum of BU, HL and LY for February's rows.
                    sk10GasTemplate.February.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    // These are the five UPD cause groups for February added together.
                    sk10GasTemplate.February.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.February.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.February.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.February.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.February.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.February.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 3 writes into March, using the same formulas as case 1.
                case 3:
                    // This is March's planned total from the three PD column sums.
                    sk10GasTemplate.March.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.March.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.March.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.March.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.March.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.March.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.March.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 4 writes into April, using the same formulas as case 1.
                case 4:
                    // This is April's planned total from the three PD column sums.
                    sk10GasTemplate.April.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.April.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.April.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.April.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.April.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.April.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.April.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 5 writes into May, using the same formulas as case 1.
                case 5:
                    // This is May's planned total from the three PD column sums.
                    sk10GasTemplate.May.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.May.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.May.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.May.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.May.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.May.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.May.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 6 writes into June, using the same formulas as case 1.
                case 6:
                    // This is June's planned total from the three PD column sums.
                    sk10GasTemplate.June.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.June.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.June.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.June.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.June.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.June.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.June.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 7 writes into July, using the same formulas as case 1.
                case 7:
                    // This is July's planned total from the three PD column sums.
                    sk10GasTemplate.July.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.July.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.July.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.July.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.July.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.July.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.July.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 8 writes into August, using the same formulas as case 1.
                case 8:
                    // This is August's planned total from the three PD column sums.
                    sk10GasTemplate.August.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.August.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.August.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.August.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.August.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.August.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.August.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 9 writes into September, using the same formulas as case 1.
                case 9:
                    // This is September's planned total from the three PD column sums.
                    sk10GasTemplate.September.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.September.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.September.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.September.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.September.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.September.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.September.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 10 writes into October, using the same formulas as case 1.
                case 10:
                    // This is October's planned total from the three PD column sums.
                    sk10GasTemplate.October.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.October.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.October.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.October.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.October.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.October.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.October.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 11 writes into November, using the same formulas as case 1.
                case 11:
                    // This is November's planned total from the three PD column sums.
                    sk10GasTemplate.November.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    sk10GasTemplate.November.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.November.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.November.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.November.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.November.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.November.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    break;
                // Month 12 writes into December, using the same formulas as case 1.
                case 12:
                    // This is December's planned total from the three PD column sums.
                    sk10GasTemplate.December.TotalActualPlannedDeferment = UPDTotalActualUnplannedDeferment + CPDTotalActualPlannedDeferment + UPDTotalActualPlannedDeferment;
                    // This is December's unplanned total, which equals the five cause fields
                    // assigned below added together.
                    sk10GasTemplate.December.TotalActualUnplannedDeferment = (UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment) + (UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment) + (UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment) + (UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment) + (UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment);
                    sk10GasTemplate.December.WellRelated = UPDWellRelatedTotalActualUnplannedDeferment + CPDWellRelatedTotalActualPlannedDeferment + UPDWellRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.December.OperationRelated = UPDOperationRelatedTotalActualUnplannedDeferment + CPDOperationRelatedTotalActualPlannedDeferment + UPDOperationRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.December.RotatingEquipment = UPDRotatingEquipmentTotalActualUnplannedDeferment + CPDRotatingEquipmentTotalActualPlannedDeferment + UPDRotatingEquipmentTotalActualPlannedDeferment;
                    sk10GasTemplate.December.ProcessRelated = UPDProcessRelatedTotalActualUnplannedDeferment + CPDProcessRelatedTotalActualPlannedDeferment + UPDProcessRelatedTotalActualPlannedDeferment;
                    sk10GasTemplate.December.ExternalDeferment = UPDExternalDefermentTotalActualUnplannedDeferment + CPDExternalDefermentTotalActualPlannedDeferment + UPDExternalDefermentTotalActualPlannedDeferment;
                    // This is the last case. Any month number that reaches the switch without a
                    // matching case leaves the template exactly as it was, even though the query
                    // ran.
                    break;
            }
        }

    }
}
