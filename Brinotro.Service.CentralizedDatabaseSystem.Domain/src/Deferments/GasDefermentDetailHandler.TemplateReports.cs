/*
 * Keeps yearly gas deferment template reports in step with gas deferment details. The two upsert
 * steps shift a detail's start date by the configured timezone difference and take its year and
 * month. They load that year's Layang or SK10 template or build one with month, YTD, YEP and
 * quarter slots, recalculate the affected month and insert or update the row. The Helang and Beryl
 * calculations reload the gas deferment details stored under one month name and year, total one
 * field's loss column into planned and per-cause unplanned figures, and write them into that
 * month's slot alone.
 */
using Brinotro.Core.Domain.Handlers;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

// The four template-report steps the gas handler calls but did not hold, written from their twins:
// the Layang/SK10 upserts as UpsertHelangGasTemplateReportAsync, the Helang/Beryl month calculations as
// CalculateLayangGasTemplateReportAsync over each field's own loss column (HL_Loss_MMscfd, BU_Loss_MMscfd).
public partial class GasDefermentDetailHandler : HandlerBase<GasDefermentDetail>
{
    /// <summary>
    /// Brings the Layang template for the deferment's year up to date by recalculating only the
    /// month the deferment starts in; the other months keep whatever they already hold.
    /// </summary>
    private async Task UpsertLayangGasTemplateReportAsync(GasDefermentDetail gasDefermentDetail)
        {
            // TimezoneDifference is applied as hours: with a difference of 8, a start at 20:00 on
            // the last day of December moves to 04:00 on the first of January, so both the year
            // and the month used below roll forward.
            var year = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
            // Uses the same shifted instant as the year above, so year and month always describe
            // one day even when the shift crosses a month or year boundary.
            var month = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;
            // One template row is kept per year, so the lookup ignores the month; if several rows
            // shared a year, only the first returned would be recalculated.
            var layangGasTemplate = await _layangGasTemplateReportService.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
            if (layangGasTemplate == null)
            {
                // A new template gets an object in every month slot so later writes to any month's
                // properties have somewhere to land; WorkingDay starts as the calendar length of
                // the month, for example 31 for January and 28 or 29 for February.
                layangGasTemplate = new LayangGasTemplateReport
                {
                    Year = year,
                    January = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 1)
                    },
                    February = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 2)
                    },
                    March = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 3)
                    },
                    April = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 4)
                    },
                    May = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 5)
                    },
                    June = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 6)
                    },
                    July = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 7)
                    },
                    August = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 8)
                    },
                    September = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 9)
                    },
                    October = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 10)
                    },
                    November = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 11)
                    },
                    December = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 12)
                    },
                    YTD = new GasTemplateReportDetail(),
                    YEP = new GasTemplateReportDetail(),
                    Q1 = new GasTemplateReportDetail(),
                    Q2 = new GasTemplateReportDetail(),
                    Q3 = new GasTemplateReportDetail(),
                    Q4 = new GasTemplateReportDetail()
                };

                // The month is calculated before the insert, so the new row is stored with its
                // first figures already filled in rather than as an empty shell.
                await CalculateLayangGasTemplateReportAsync(layangGasTemplate, month);
                await _layangGasTemplateReportService.InsertAsync(layangGasTemplate);
            }
            else
            {
                // An existing template keeps all its stored months; only the one month is
                // recalculated, and the whole row is written back by its Id.
                await CalculateLayangGasTemplateReportAsync(layangGasTemplate, month);
                await _layangGasTemplateReportService.UpdateAsync(layangGasTemplate, layangGasTemplate.Id);
            }
        }

    /// <summary>
    /// Same flow as the Layang step, but on the SK10 template service and its own calculation; date
    /// handling and slot layout must stay alike in both so the two reports share the same month
    /// boundaries.
    /// </summary>
    private async Task UpsertSK10GasTemplateReportAsync(GasDefermentDetail gasDefermentDetail)
        {
            // Shifted by the same TimezoneDifference hours as the Layang step, so a deferment
            // falls into the same year and month for both templates.
            var year = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
            var month = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;
            // Looked up by year only, so every deferment starting in a given year updates the same
            // SK10 row.
            var sk10GasTemplate = await _sk10GasTemplateReportService.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
            if (sk10GasTemplate == null)
            {
                // Built in full before any calculation; the February slot gets
                // DateTime.DaysInMonth(year, 2), which is 29 in leap years and 28 otherwise.
                sk10GasTemplate = new SK10GasTemplateReport
                {
                    Year = year,
                    January = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 1)
                    },
                    February = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 2)
                    },
                    March = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 3)
                    },
                    April = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 4)
                    },
                    May = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 5)
                    },
                    June = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 6)
                    },
                    July = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 7)
                    },
                    August = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 8)
                    },
                    September = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 9)
                    },
                    October = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 10)
                    },
                    November = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 11)
                    },
                    December = new GasTemplateReportDetail
                    {
                        WorkingDay = DateTime.DaysInMonth(year, 12)
                    },
                    YTD = new GasTemplateReportDetail(),
                    YEP = new GasTemplateReportDetail(),
                    Q1 = new GasTemplateReportDetail(),
                    Q2 = new GasTemplateReportDetail(),
                    Q3 = new GasTemplateReportDetail(),
                    Q4 = new GasTemplateReportDetail()
                };

                // Calculated before the insert, as in the Layang step, so the first stored version
                // already holds the month's figures.
                await CalculateSK10GasTemplateReportAsync(sk10GasTemplate, month);
                await _sk10GasTemplateReportService.InsertAsync(sk10GasTemplate);
            }
            else
            {
                // Existing SK10 rows keep their other months; only the affected month changes
                // before the update by Id.
                await CalculateSK10GasTemplateReportAsync(sk10GasTemplate, month);
                await _sk10GasTemplateReportService.UpdateAsync(sk10GasTemplate, sk10GasTemplate.Id);
            }
        }

    /// <summary>
    /// Recomputes one month of the Helang template from the HL_Loss_MMscfd column of every gas
    /// deferment detail stored for that month and year. The results replace the month's figures
    /// rather than adding to them, so repeated calls over unchanged data give the same numbers.
    /// </summary>
    private async Task CalculateHelangGasTemplateReportAsync(HelangGasTemplateReport helangGasTemplate, int month)
    {
        // Month names come from the current culture, so only details whose Month holds that
        // culture's full month name match; under another culture the query finds nothing and every
        // figure below becomes zero.
        var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

        // AsNoTracking reads the details without attaching them, since they are only summed; Year
        // is stored as text, so the template's integer year is compared in its string form.
        var gasDefermentDetails = await _unitOfWork.GetGenericRepository<GasDefermentDetail>().Get().AsNoTracking()
            .Where(x => x.Month == monthName && x.Year == helangGasTemplate.Year.ToString())
            .ToListAsync();

        // The planned figure takes every PD detail whatever its primary cause; with no PD details
        // it is zero.
        var totalActualPlannedDeferment = gasDefermentDetails
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
            .Sum(x => x.HL_Loss_MMscfd);

        // Unplanned figures are split by primary cause and restricted to UPD; a detail with
        // another downtime category, or a UPD detail whose cause is outside these five, adds to no
        // figure at all.
        var wellRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.HL_Loss_MMscfd);

        // Operations-caused UPD losses, kept apart from the other causes so each can be reported
        // on its own.
        var operationRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.HL_Loss_MMscfd);

        // Rotating-equipment UPD losses, summed the same way as the well figure.
        var rotatingEquipment = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.HL_Loss_MMscfd);

        // Process-caused UPD losses; like the others it is zero when no detail matches.
        var processRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.HL_Loss_MMscfd);

        // External UPD losses, the last of the five parts that make up the unplanned total.
        var externalDeferment = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.HL_Loss_MMscfd);

        // Only the slot of the given month is written; a month outside 1 to 12 matches no case and
        // leaves the template unchanged. Each case expects that month's detail object to exist, as
        // the upsert steps create it.
        switch (month)
        {
            case 1:
                helangGasTemplate.January.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                // The unplanned total is rebuilt from the five cause sums: Well 1.5, Operations 0,
                // Rotating 0.25, Process 0.5 and External 0 give 2.25.
                helangGasTemplate.January.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.January.WellRelated = wellRelated;
                helangGasTemplate.January.OperationRelated = operationRelated;
                helangGasTemplate.January.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.January.ProcessRelated = processRelated;
                helangGasTemplate.January.ExternalDeferment = externalDeferment;
                break;
            case 2:
                helangGasTemplate.February.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                // The cases differ only in which month property they write; each sets the same
                // seven figures.
                helangGasTemplate.February.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.February.WellRelated = wellRelated;
                helangGasTemplate.February.OperationRelated = operationRelated;
                helangGasTemplate.February.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.February.ProcessRelated = processRelated;
                helangGasTemplate.February.ExternalDeferment = externalDeferment;
                break;
            case 3:
                helangGasTemplate.March.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.March.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.March.WellRelated = wellRelated;
                helangGasTemplate.March.OperationRelated = operationRelated;
                helangGasTemplate.March.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.March.ProcessRelated = processRelated;
                helangGasTemplate.March.ExternalDeferment = externalDeferment;
                break;
            case 4:
                helangGasTemplate.April.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.April.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.April.WellRelated = wellRelated;
                helangGasTemplate.April.OperationRelated = operationRelated;
                helangGasTemplate.April.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.April.ProcessRelated = processRelated;
                helangGasTemplate.April.ExternalDeferment = externalDeferment;
                break;
            case 5:
                helangGasTemplate.May.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.May.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.May.WellRelated = wellRelated;
                helangGasTemplate.May.OperationRelated = operationRelated;
                helangGasTemplate.May.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.May.ProcessRelated = processRelated;
                helangGasTemplate.May.ExternalDeferment = externalDeferment;
                break;
            case 6:
                helangGasTemplate.June.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.June.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.June.WellRelated = wellRelated;
                helangGasTemplate.June.OperationRelated = operationRelated;
                helangGasTemplate.June.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.June.ProcessRelated = processRelated;
                helangGasTemplate.June.ExternalDeferment = externalDeferment;
                break;
            case 7:
                helangGasTemplate.July.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.July.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.July.WellRelated = wellRelated;
                helangGasTemplate.July.OperationRelated = operationRelated;
                helangGasTemplate.July.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.July.ProcessRelated = processRelated;
                helangGasTemplate.July.ExternalDeferment = externalDeferment;
                break;
            case 8:
                helangGasTemplate.August.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.August.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.August.WellRelated = wellRelated;
                helangGasTemplate.August.OperationRelated = operationRelated;
                helangGasTemplate.August.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.August.ProcessRelated = processRelated;
                helangGasTemplate.August.ExternalDeferment = externalDeferment;
                break;
            case 9:
                helangGasTemplate.September.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.September.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.September.WellRelated = wellRelated;
                helangGasTemplate.September.OperationRelated = operationRelated;
                helangGasTemplate.September.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.September.ProcessRelated = processRelated;
                helangGasTemplate.September.ExternalDeferment = externalDeferment;
                break;
            case 10:
                helangGasTemplate.October.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.October.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.October.WellRelated = wellRelated;
                helangGasTemplate.October.OperationRelated = operationRelated;
                helangGasTemplate.October.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.October.ProcessRelated = processRelated;
                helangGasTemplate.October.ExternalDeferment = externalDeferment;
                break;
            case 11:
                helangGasTemplate.November.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                helangGasTemplate.November.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.November.WellRelated = wellRelated;
                helangGasTemplate.November.OperationRelated = operationRelated;
                helangGasTemplate.November.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.November.ProcessRelated = processRelated;
                helangGasTemplate.November.ExternalDeferment = externalDeferment;
                break;
            case 12:
                helangGasTemplate.December.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                // December is the last slot; YTD, YEP and the quarter slots are not recalculated
                // by this method.
                helangGasTemplate.December.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                helangGasTemplate.December.WellRelated = wellRelated;
                helangGasTemplate.December.OperationRelated = operationRelated;
                helangGasTemplate.December.RotatingEquipment = rotatingEquipment;
                helangGasTemplate.December.ProcessRelated = processRelated;
                helangGasTemplate.December.ExternalDeferment = externalDeferment;
                break;
        }
    }

    /// <summary>
    /// Mirror of the Helang calculation for Beryl, summing BU_Loss_MMscfd instead of HL_Loss_MMscfd
    /// over the same details; a detail carries both columns, so one record can feed both templates.
    /// </summary>
    private async Task CalculateBerylGasTemplateReportAsync(BerylGasTemplateReport berylGasTemplate, int month)
    {
        // Same culture-dependent month name as the Helang step, so both must match how Month is
        // stored.
        var monthName = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

        // Same month and year filter as for Helang, so a month's Helang and Beryl figures come
        // from the identical set of details.
        var gasDefermentDetails = await _unitOfWork.GetGenericRepository<GasDefermentDetail>().Get().AsNoTracking()
            .Where(x => x.Month == monthName && x.Year == berylGasTemplate.Year.ToString())
            .ToListAsync();

        // Two PD details with BU losses of 3 and 1.2 give a planned figure of 4.2, whatever their
        // causes.
        var totalActualPlannedDeferment = gasDefermentDetails
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.PD)
            .Sum(x => x.BU_Loss_MMscfd);

        // Only UPD details with the Well cause count here; PD details never reach any cause
        // figure.
        var wellRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Well)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.BU_Loss_MMscfd);

        var operationRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Operations)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.BU_Loss_MMscfd);

        var rotatingEquipment = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Rotating)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.BU_Loss_MMscfd);

        var processRelated = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.Process)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.BU_Loss_MMscfd);

        // With no external UPD details this is zero, and the total below still adds it in.
        var externalDeferment = gasDefermentDetails
            .Where(x => x.PrimaryCause == DefermentDetailPrimaryCause.External)
            .Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD)
            .Sum(x => x.BU_Loss_MMscfd);

        // As for Helang, only the given month's slot changes and a month outside 1 to 12 writes
        // nothing.
        switch (month)
        {
            case 1:
                berylGasTemplate.January.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                // Well 0.8, Operations 0.2, Rotating 0, Process 1 and External 0.5 make an
                // unplanned total of 2.5.
                berylGasTemplate.January.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.January.WellRelated = wellRelated;
                berylGasTemplate.January.OperationRelated = operationRelated;
                berylGasTemplate.January.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.January.ProcessRelated = processRelated;
                berylGasTemplate.January.ExternalDeferment = externalDeferment;
                break;
            case 2:
                berylGasTemplate.February.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.February.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.February.WellRelated = wellRelated;
                berylGasTemplate.February.OperationRelated = operationRelated;
                berylGasTemplate.February.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.February.ProcessRelated = processRelated;
                berylGasTemplate.February.ExternalDeferment = externalDeferment;
                break;
            case 3:
                berylGasTemplate.March.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.March.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.March.WellRelated = wellRelated;
                berylGasTemplate.March.OperationRelated = operationRelated;
                berylGasTemplate.March.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.March.ProcessRelated = processRelated;
                berylGasTemplate.March.ExternalDeferment = externalDeferment;
                break;
            case 4:
                berylGasTemplate.April.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.April.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.April.WellRelated = wellRelated;
                berylGasTemplate.April.OperationRelated = operationRelated;
                berylGasTemplate.April.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.April.ProcessRelated = processRelated;
                berylGasTemplate.April.ExternalDeferment = externalDeferment;
                break;
            case 5:
                berylGasTemplate.May.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.May.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.May.WellRelated = wellRelated;
                berylGasTemplate.May.OperationRelated = operationRelated;
                berylGasTemplate.May.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.May.ProcessRelated = processRelated;
                berylGasTemplate.May.ExternalDeferment = externalDeferment;
                break;
            case 6:
                berylGasTemplate.June.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.June.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.June.WellRelated = wellRelated;
                berylGasTemplate.June.OperationRelated = operationRelated;
                berylGasTemplate.June.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.June.ProcessRelated = processRelated;
                berylGasTemplate.June.ExternalDeferment = externalDeferment;
                break;
            case 7:
                berylGasTemplate.July.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.July.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.July.WellRelated = wellRelated;
                berylGasTemplate.July.OperationRelated = operationRelated;
                berylGasTemplate.July.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.July.ProcessRelated = processRelated;
                berylGasTemplate.July.ExternalDeferment = externalDeferment;
                break;
            case 8:
                berylGasTemplate.August.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.August.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.August.WellRelated = wellRelated;
                berylGasTemplate.August.OperationRelated = operationRelated;
                berylGasTemplate.August.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.August.ProcessRelated = processRelated;
                berylGasTemplate.August.ExternalDeferment = externalDeferment;
                break;
            case 9:
                berylGasTemplate.September.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.September.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.September.WellRelated = wellRelated;
                berylGasTemplate.September.OperationRelated = operationRelated;
                berylGasTemplate.September.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.September.ProcessRelated = processRelated;
                berylGasTemplate.September.ExternalDeferment = externalDeferment;
                break;
            case 10:
                berylGasTemplate.October.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.October.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.October.WellRelated = wellRelated;
                berylGasTemplate.October.OperationRelated = operationRelated;
                berylGasTemplate.October.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.October.ProcessRelated = processRelated;
                berylGasTemplate.October.ExternalDeferment = externalDeferment;
                break;
            case 11:
                berylGasTemplate.November.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                berylGasTemplate.November.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.November.WellRelated = wellRelated;
                berylGasTemplate.November.OperationRelated = operationRelated;
                berylGasTemplate.November.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.November.ProcessRelated = processRelated;
                berylGasTemplate.November.ExternalDeferment = externalDeferment;
                break;
            case 12:
                berylGasTemplate.December.TotalActualPlannedDeferment = totalActualPlannedDeferment;
                // The December case ends the switch; Beryl's quarter, YTD and YEP slots are left
                // as they are.
                berylGasTemplate.December.TotalActualUnplannedDeferment = wellRelated + operationRelated + rotatingEquipment + processRelated + externalDeferment;
                berylGasTemplate.December.WellRelated = wellRelated;
                berylGasTemplate.December.OperationRelated = operationRelated;
                berylGasTemplate.December.RotatingEquipment = rotatingEquipment;
                berylGasTemplate.December.ProcessRelated = processRelated;
                berylGasTemplate.December.ExternalDeferment = externalDeferment;
                break;
        }
    }
}
