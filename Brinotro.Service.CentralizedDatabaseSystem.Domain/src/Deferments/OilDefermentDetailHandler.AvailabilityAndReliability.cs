/*
 * Keeps one stored availability-and-reliability record per calendar month for each of three report
 * types (HIP, FPSO and Layang), keyed by the month and year of an oil deferment's StartDate. Each
 * Upsert method looks up that month's record through its own service. If there is none, it creates
 * one dated to the first of the month. It then recomputes the record through the shared
 * CalculateMonthlyAvailabilityAndReliability before inserting or updating it. The calculation
 * rebuilds TotalUnplannedInterruption from every oil and gas deferment detail in that month, so it
 * sets the total rather than adding to it, and running it again over the same data gives the same
 * value.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
{
    /// <summary>
    /// Finds or creates the HIP monthly record for the deferment's month, then fills in its
    /// unplanned-interruption total and saves it. The lookup matches only on Date's month and year,
    /// so any day within the month counts as that month's record.
    /// </summary>
    private async Task UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(OilDefermentDetail oilDefermentDetail)
    {
        // FirstOrDefaultAsync takes the first match. If several records share a month, only that
        // one is recalculated and saved.
        var monthlyAvailabilityAndReliabilityCalculation = await _monthlyHIPAvailabilityAndReliabilityCalculationService.Get()
            .Where(x => x.Date.Month == oilDefermentDetail.StartDate.Month &&
                        x.Date.Year == oilDefermentDetail.StartDate.Year)
            .FirstOrDefaultAsync();

        if (monthlyAvailabilityAndReliabilityCalculation == null)
        {
            // A StartDate on day 15 of month 7 gives a Date of day 1 of month 7, same year, at
            // midnight with a zero offset. The other totals start at zero because the calculation
            // below sets only TotalUnplannedInterruption.
            monthlyAvailabilityAndReliabilityCalculation = new MonthlyHIPAvailabilityAndReliabilityCalculation
            {
                Date = new DateTimeOffset(oilDefermentDetail.StartDate.Year, oilDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero),
                TotalPlannedInterrupion = 0,
                TotalStandby = 0,
                MonthlyActualPlannedUptime = 0,
                MonthlyTarget = 0
            };

            // The calculation must run before InsertAsync so the new row is stored with its total
            // already filled in.
            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            await _monthlyHIPAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyAvailabilityAndReliabilityCalculation);
        }
        else
        {
            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            // The existing record's Id is passed so the service updates that row instead of adding
            // another.
            await _monthlyHIPAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyAvailabilityAndReliabilityCalculation, monthlyAvailabilityAndReliabilityCalculation.Id);
        }
    }

    /// <summary>
    /// Follows the same find, create, calculate and save steps as the HIP method, but uses the FPSO
    /// service and entity type. The type decides which filter the shared calculation applies.
    /// </summary>
    private async Task UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(OilDefermentDetail oilDefermentDetail)
    {
        var monthlyAvailabilityAndReliabilityCalculation = await _monthlyFPSOAvailabilityAndReliabilityCalculationService.Get()
            .Where(x => x.Date.Month == oilDefermentDetail.StartDate.Month &&
                        x.Date.Year == oilDefermentDetail.StartDate.Year)
            .FirstOrDefaultAsync();

        if (monthlyAvailabilityAndReliabilityCalculation == null)
        {
            monthlyAvailabilityAndReliabilityCalculation = new MonthlyFPSOAvailabilityAndReliabilityCalculation
            {
                Date = new DateTimeOffset(oilDefermentDetail.StartDate.Year, oilDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero),
                TotalPlannedInterrupion = 0,
                TotalStandby = 0,
                MonthlyActualPlannedUptime = 0,
                MonthlyTarget = 0
            };

            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            await _monthlyFPSOAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyAvailabilityAndReliabilityCalculation);
        }
        else
        {
            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            await _monthlyFPSOAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyAvailabilityAndReliabilityCalculation, monthlyAvailabilityAndReliabilityCalculation.Id);
        }
    }

    /// <summary>
    /// Follows the same steps again for the Layang service and entity type.
    /// </summary>
    private async Task UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(OilDefermentDetail oilDefermentDetail)
    {
        var monthlyAvailabilityAndReliabilityCalculation = await _monthlyLayangAvailabilityAndReliabilityCalculationService.Get()
            .Where(x => x.Date.Month == oilDefermentDetail.StartDate.Month &&
                        x.Date.Year == oilDefermentDetail.StartDate.Year)
            .FirstOrDefaultAsync();

        if (monthlyAvailabilityAndReliabilityCalculation == null)
        {
            monthlyAvailabilityAndReliabilityCalculation = new MonthlyLayangAvailabilityAndReliabilityCalculation
            {
                Date = new DateTimeOffset(oilDefermentDetail.StartDate.Year, oilDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero),
                TotalPlannedInterrupion = 0,
                TotalStandby = 0,
                MonthlyActualPlannedUptime = 0,
                MonthlyTarget = 0
            };

            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            await _monthlyLayangAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyAvailabilityAndReliabilityCalculation);
        }
        else
        {
            await CalculateMonthlyAvailabilityAndReliability(monthlyAvailabilityAndReliabilityCalculation, oilDefermentDetail);

            await _monthlyLayangAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyAvailabilityAndReliabilityCalculation, monthlyAvailabilityAndReliabilityCalculation.Id);
        }
    }

    /// <summary>
    /// Takes the record as object and picks the facility filter by its runtime type. Any other type
    /// falls through every branch and is left unchanged. In each branch the total is the sum of
    /// DurationDay over UPD, non-External rows from both the oil and the gas lists. For example,
    /// matching oil rows of 1.5 and 0.25 days plus a gas row of 2 days give 3.75.
    /// </summary>
    private async Task CalculateMonthlyAvailabilityAndReliability(object monthlyAvailabilityAndReliabilityCalculationObject, OilDefermentDetail oilDefermentDetail)
    {
        // Loads every oil deferment detail whose StartDate month matches and whose string Year
        // equals the StartDate year as text. AsNoTracking is used because these rows are only
        // read.
        var oilDefermentDetailList = await _unitOfWork.GetGenericRepository<OilDefermentDetail>().Get().AsNoTracking()
            .Where(x => x.StartDate.Month == oilDefermentDetail.StartDate.Month &&
                        x.Year == oilDefermentDetail.StartDate.Year.ToString())
            .ToListAsync();

        // Gas deferments in the same month are loaded the same way, so one downtime total covers
        // both oil and gas records.
        var gasDefermentDetailList = await _gasDefermentDetailService.Get().AsNoTracking()
            .Where(x => x.StartDate.Month == oilDefermentDetail.StartDate.Month &&
                        x.Year == oilDefermentDetail.StartDate.Year.ToString())
            .ToListAsync();

        // The pattern match both tests the type and binds a typed variable, which the branch then
        // writes through.
        if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyHIPAvailabilityAndReliabilityCalculation monthlyHIPAvailabilityAndReliabilityCalculation)
        {
            // Matches any facility text containing "HELANG INTEGRATED PLATFORM", ignoring case
            // through ToUpper. LINQ's Sum over nullable values skips nulls and returns zero for an
            // empty list, so .Value gives 0 when the month has no matching rows.
            monthlyHIPAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal)oilDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                            x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                            x.Facility_Platform.ToUpper().Contains("HELANG INTEGRATED PLATFORM"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value +
                                                                                        (decimal)gasDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                          x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                          x.Facility_Platform.ToUpper().Contains("HELANG INTEGRATED PLATFORM"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value;
        }
        else if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyFPSOAvailabilityAndReliabilityCalculation monthlyFPSOAvailabilityAndReliabilityCalculation)
        {
            // The FPSO total needs two conditions: the Field must contain "HELANG" and the
            // facility must contain "FPSO HELANG". Rows that meet only one are left out.
            monthlyFPSOAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal)oilDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                            x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                            x.Field.ToUpper().Contains("HELANG") &&
                                                                                                                            x.Facility_Platform.ToUpper().Contains("FPSO HELANG"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value +
                                                                                        (decimal)gasDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                          x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                          x.Field.ToUpper().Contains("HELANG") &&
                                                                                                                          x.Facility_Platform.ToUpper().Contains("FPSO HELANG"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value;
        }
        else if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyLayangAvailabilityAndReliabilityCalculation monthlyLayangAvailabilityAndReliabilityCalculation)
        {
            // The Layang total needs the Field to contain "LAYANG" and the facility to contain
            // "LAYANG WELLHEAD PLATFORM", with case ignored as in the other branches.
            monthlyLayangAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal)oilDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                            x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                            x.Field.ToUpper().Contains("LAYANG") &&
                                                                                                                            x.Facility_Platform.ToUpper().Contains("LAYANG WELLHEAD PLATFORM"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value +
                                                                                        (decimal)gasDefermentDetailList.Where(x => x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                                                                                                                          x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                                                                                                                          x.Field.ToUpper().Contains("LAYANG") &&
                                                                                                                          x.Facility_Platform.ToUpper().Contains("LAYANG WELLHEAD PLATFORM"))
                                                                                                                .Select(x => x.DurationDay).Sum()!.Value;
        }
    }
}
