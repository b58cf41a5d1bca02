/*
 * For a gas deferment record, finds the monthly availability and reliability row for one of three
 * facilities (HIP, FPSO or Layang) by the month and year of the record's StartDate, creates it if
 * absent, recomputes it and then inserts or updates it. The three upsert methods share one shape
 * and differ only in their service and entity type. Each hands its entity to
 * CalculateMonthlyAvailabilityAndReliability, which reads every gas and oil deferment detail of
 * that month and year and sets TotalUnplannedInterruption. The calculation changes the entity in
 * place, so it must run before the row is saved.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public partial class GasDefermentDetailHandler : HandlerBase<GasDefermentDetail>
    {
        /// <summary>
        /// Upserts the HIP row for the month of gasDefermentDetail.StartDate.
        /// </summary>
        private async Task UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(GasDefermentDetail gasDefermentDetail)
        {
            // Matches on month and year only, so a stored Date anywhere in that month matches; if
            // several rows share the month, only the first one returned is used.
            var monthlyHIPAvailabilityAndReliabilityCalculation = await _monthlyHIPAvailabilityAndReliabilityCalculationService.Get().Where(x => x.Date.Month == gasDefermentDetail.StartDate.Month
                && x.Date.Year == gasDefermentDetail.StartDate.Year).FirstOrDefaultAsync();
            if (monthlyHIPAvailabilityAndReliabilityCalculation == null)
            {
                // Normalises the new row's Date to day 1 at midnight with a zero offset. For
                // example, a StartDate on day 17 of month 3 at 14:00 +07:00 gives day 1 of month 3
                // at 00:00 +00:00, with the year and month taken from StartDate's own components.
                var date = new DateTimeOffset(gasDefermentDetail.StartDate.Year, gasDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero);
                // A new row starts with zero planned interruption, standby, planned uptime and
                // target; the calculation below fills only TotalUnplannedInterruption.
                monthlyHIPAvailabilityAndReliabilityCalculation = new MonthlyHIPAvailabilityAndReliabilityCalculation
                {
                    Date = date,
                    TotalPlannedInterrupion = 0,
                    TotalStandby = 0,
                    MonthlyActualPlannedUptime = 0,
                    MonthlyTarget = 0
                };

                // Computed before InsertAsync so that the inserted row already carries the
                // unplanned total.
                await CalculateMonthlyAvailabilityAndReliability(monthlyHIPAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                await _monthlyHIPAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyHIPAvailabilityAndReliabilityCalculation);
            }
            else
            {
                // An existing row keeps its other stored fields; only TotalUnplannedInterruption
                // is overwritten.
                await CalculateMonthlyAvailabilityAndReliability(monthlyHIPAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                // The update is addressed by the row's own Id.
                await _monthlyHIPAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyHIPAvailabilityAndReliabilityCalculation,
                    monthlyHIPAvailabilityAndReliabilityCalculation.Id);
            }
        }

        /// <summary>
        /// Same upsert as the HIP one, applied to the FPSO monthly row and service.
        /// </summary>
        private async Task UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(GasDefermentDetail gasDefermentDetail)
        {
            var monthlyFPSOAvailabilityAndReliabilityCalculation = await _monthlyFPSOAvailabilityAndReliabilityCalculationService.Get().Where(x => x.Date.Month == gasDefermentDetail.StartDate.Month
                && x.Date.Year == gasDefermentDetail.StartDate.Year).FirstOrDefaultAsync();
            if (monthlyFPSOAvailabilityAndReliabilityCalculation == null)
            {
                var date = new DateTimeOffset(gasDefermentDetail.StartDate.Year, gasDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero);
                monthlyFPSOAvailabilityAndReliabilityCalculation = new MonthlyFPSOAvailabilityAndReliabilityCalculation()
                {
                    Date = date,
                    TotalPlannedInterrupion = 0,
                    TotalStandby = 0,
                    MonthlyActualPlannedUptime = 0,
                    MonthlyTarget = 0
                };

                await CalculateMonthlyAvailabilityAndReliability(monthlyFPSOAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                await _monthlyFPSOAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyFPSOAvailabilityAndReliabilityCalculation);
            }
            else
            {
                await CalculateMonthlyAvailabilityAndReliability(monthlyFPSOAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                await _monthlyFPSOAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyFPSOAvailabilityAndReliabilityCalculation,
                    monthlyFPSOAvailabilityAndReliabilityCalculation.Id);
            }
        }

        /// <summary>
        /// Same upsert as the HIP one, applied to the Layang monthly row and service.
        /// </summary>
        private async Task UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(GasDefermentDetail gasDefermentDetail)
        {
            var monthlyLayangAvailabilityAndReliabilityCalculation = await _monthlyLayangAvailabilityAndReliabilityCalculationService.Get().Where(x => x.Date.Month == gasDefermentDetail.StartDate.Month
                && x.Date.Year == gasDefermentDetail.StartDate.Year).FirstOrDefaultAsync();
            if (monthlyLayangAvailabilityAndReliabilityCalculation == null)
            {
                var date = new DateTimeOffset(gasDefermentDetail.StartDate.Year, gasDefermentDetail.StartDate.Month, 1, 0, 0, 0, TimeSpan.Zero);
                monthlyLayangAvailabilityAndReliabilityCalculation = new MonthlyLayangAvailabilityAndReliabilityCalculation()
                {
                    Date = date,
                    TotalPlannedInterrupion = 0,
                    TotalStandby = 0,
                    MonthlyActualPlannedUptime = 0,
                    MonthlyTarget = 0
                };

                await CalculateMonthlyAvailabilityAndReliability(monthlyLayangAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                await _monthlyLayangAvailabilityAndReliabilityCalculationService.InsertAsync(monthlyLayangAvailabilityAndReliabilityCalculation);
            }
            else
            {
                await CalculateMonthlyAvailabilityAndReliability(monthlyLayangAvailabilityAndReliabilityCalculation, gasDefermentDetail);

                await _monthlyLayangAvailabilityAndReliabilityCalculationService.UpdateAsync(monthlyLayangAvailabilityAndReliabilityCalculation,
                    monthlyLayangAvailabilityAndReliabilityCalculation.Id);
            }
        }

        /// <summary>
        /// The target is typed as object and its kind is chosen by pattern matching on the three
        /// monthly entity types; any other object leaves everything unchanged, though both queries
        /// still run first.
        /// </summary>
        private async Task CalculateMonthlyAvailabilityAndReliability(
            object monthlyAvailabilityAndReliabilityCalculationObject,
            GasDefermentDetail gasDefermentDetail)
        {
            // Loads all gas deferment details of the same month, read only and without change
            // tracking. Year is compared as text, so the integer year is converted with ToString
            // to match it.
            var gasDefermentDetailList = await _unitOfWork.GetGenericRepository<GasDefermentDetail>().Get().AsNoTracking()
                .Where(x => x.StartDate.Month == gasDefermentDetail.StartDate.Month
                    && x.Year == gasDefermentDetail.StartDate.Year.ToString()).ToListAsync();

            // Oil deferments are loaded with the same month and year filter, so both commodities
            // feed one total.
            var oilDefermentDetailList = await _oilDefermentDetailService.Get().AsNoTracking()
                .Where(x => x.StartDate.Month == gasDefermentDetail.StartDate.Month
                    && x.Year == gasDefermentDetail.StartDate.Year.ToString()).ToListAsync();

            // HIP total = summed DurationDay of gas rows plus oil rows that are UPD, not External,
            // and whose upper-cased Facility_Platform contains the HIP platform text. For example,
            // gas rows of 1.5 and 0.25 days and an oil row of 2 days give 3.75; a month with no
            // matches gives 0.
            if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyHIPAvailabilityAndReliabilityCalculation monthlyHIPAvailabilityAndReliabilityCalculation)
            {
                monthlyHIPAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal?)gasDefermentDetailList
                    .Where(x =>
                    {
                        // ToUpper makes the platform match case-insensitive, and Contains accepts
                        // any name that includes the phrase.
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Facility_Platform.ToUpper().Contains("HELANG INTEGRATED PLATFORM");
                    })
                    .Select(x => x.DurationDay)
                    .Sum() + (decimal?)oilDefermentDetailList
                    .Where(x =>
                    {
                        // The same filter is repeated for oil rows; the two lists hold different
                        // entity types, so one predicate cannot serve both.
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Facility_Platform.ToUpper().Contains("HELANG INTEGRATED PLATFORM");
                    })
                    .Select(x => x.DurationDay)
                    .Sum();
            }
            else if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyFPSOAvailabilityAndReliabilityCalculation monthlyFPSOAvailabilityAndReliabilityCalculation)
            {
                monthlyFPSOAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal?)gasDefermentDetailList
                    .Where(x =>
                    {
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Field.ToUpper().Contains("HELANG") && x.Facility_Platform.ToUpper().Contains("FPSO HELANG");
                    })
                    .Select(x => x.DurationDay)
                    .Sum() + (decimal?)oilDefermentDetailList
                    .Where(x =>
                    {
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Field.ToUpper().Contains("HELANG") && x.Facility_Platform.ToUpper().Contains("FPSO HELANG");
                    })
                    .Select(x => x.DurationDay)
                    .Sum();
            }
            else if (monthlyAvailabilityAndReliabilityCalculationObject is MonthlyLayangAvailabilityAndReliabilityCalculation monthlyLayangAvailabilityAndReliabilityCalculation)
            {
                monthlyLayangAvailabilityAndReliabilityCalculation.TotalUnplannedInterruption = (decimal?)gasDefermentDetailList
                    .Where(x =>
                    {
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Field.ToUpper().Contains("LAYANG") && x.Facility_Platform.ToUpper().Contains("LAYANG WELLHEAD PLATFORM");
                    })
                    .Select(x => x.DurationDay)
                    .Sum() + (decimal?)oilDefermentDetailList
                    .Where(x =>
                    {
                        return x.DowntimeCategory == DefermentDetailDowntimeCategory.UPD &&
                               x.PrimaryCause != DefermentDetailPrimaryCause.External &&
                               x.Field.ToUpper().Contains("LAYANG") && x.Facility_Platform.ToUpper().Contains("LAYANG WELLHEAD PLATFORM");
                    })
                    .Select(x => x.DurationDay)
                    .Sum();
            }
        }
    }
}
