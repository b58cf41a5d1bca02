/*
 * Computes availability and reliability figures for monthly records of a facility type and rolls
 * them into per-year tables. Before a record is created or updated, its on-duty days are derived
 * from the month length minus its interruption and standby days. After it is stored, the handler
 * reloads every stored record of type T in that year, writes monthly, year-to-date and year-end
 * percentages onto the record, and commits the unit of work. It then finds or creates the yearly
 * row for that year in the tables that match the record's subtype, and sets that month's value.
 * The on-duty step must run before the post-save steps, because the yearly sums read stored
 * TotalOnDuty values.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Generic over the monthly record type, so one handler serves each facility's monthly entity.
    /// T selects which repository the yearly sums read from, while the record's runtime type
    /// selects which yearly tables get updated.
    /// </summary>
    public class MonthlyAvailabilityAndReliabilityCalculationBaseHandler<T> : HandlerBase<T> where T : MonthlyAvailabilityAndReliabilityCalulationBase
    {
        /// <summary>
        /// Read once at construction. It supplies TimezoneDifference, the number of hours
        /// subtracted from the local clock when fixing the year-to-date month.
        /// </summary>
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private readonly Helper _helper;
        /// <summary>
        /// Provides the generic repository for T, used to load all monthly records of a year, and
        /// the SaveAsync call that commits the computed percentages.
        /// </summary>
        private IUnitOfWork _unitOfWork;
        /// <summary>
        /// Yearly target rows keyed by Year; only HIP records write into this table.
        /// </summary>
        private IGenericService<YearlyTargetCalculation> _yearlyTargetCalculationService;
        /// <summary>
        /// Each yearly service holds rows keyed by Year, updated one month at a time through the
        /// helper.
        /// </summary>
        private IGenericService<YearlyHIPAvailabilityCalculation> _yearlyHIPAvailabilityCalculationService;
        private IGenericService<YearlyHIPReliabilityCalculation> _yearlyHIPReliabilityCalculationService;
        private IGenericService<YearlyFPSOAvailabilityCalculation> _yearlyFPSOAvailabilityCalculationService;
        private IGenericService<YearlyFPSOReliabilityCalculation> _yearlyFPSOReliabilityCalculationService;
        private IGenericService<YearlyLayangAvailabilityCalculation> _yearlyLayangAvailabilityCalculationService;
        private IGenericService<YearlyLayangReliabilityCalculation> _yearlyLayangReliabilityCalculationService;

        public MonthlyAvailabilityAndReliabilityCalculationBaseHandler(
            IOptions<DateTimeConfigurations> dateTimeConfigurations,
            Helper helper,
            IUnitOfWork unitOfWork,
            IGenericService<YearlyTargetCalculation>  yearlyTargetCalculationService,
            IGenericService<YearlyHIPAvailabilityCalculation>  yearlyHIPAvailabilityCalculationService,
            IGenericService<YearlyHIPReliabilityCalculation>  yearlyHIPReliabilityCalculationService,
            IGenericService<YearlyFPSOAvailabilityCalculation>  yearlyFPSOAvailabilityCalculationService,
            IGenericService<YearlyFPSOReliabilityCalculation>  yearlyFPSOReliabilityCalculationService,
            IGenericService<YearlyLayangAvailabilityCalculation>  yearlyLayangAvailabilityCalculationService,
            IGenericService<YearlyLayangReliabilityCalculation>  yearlyLayangReliabilityCalculationService)
        {
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _helper = helper;
            _unitOfWork = unitOfWork;
            _yearlyTargetCalculationService = yearlyTargetCalculationService;
            _yearlyHIPAvailabilityCalculationService = yearlyHIPAvailabilityCalculationService;
            _yearlyHIPReliabilityCalculationService = yearlyHIPReliabilityCalculationService;
            _yearlyFPSOAvailabilityCalculationService = yearlyFPSOAvailabilityCalculationService;
            _yearlyFPSOReliabilityCalculationService = yearlyFPSOReliabilityCalculationService;
            _yearlyLayangAvailabilityCalculationService = yearlyLayangAvailabilityCalculationService;
            _yearlyLayangReliabilityCalculationService = yearlyLayangReliabilityCalculationService;
        }

		/// <summary>
		/// Pre-save hook: derives TotalOnDuty so the value is already on the entity when the base
		/// create step runs.
		/// </summary>
		public override async Task OnCreateAsync(T entity)
        {
			CalculateTotalOnDuty(entity);
			await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Post-save hook. The percentages must be computed before the upsert, because the upsert
        /// copies AvailabilityPercentage and ReliabilityPercentage from the entity into the yearly
        /// tables.
        /// </summary>
        public override async Task OnCreatedAsync(T entity)
        {
            await CalculateYearlyAvailabilityAndReliabilityItem(entity);
            await UpsertYearlyAvailabilityAndReliabilityData(entity);
            await base.OnCreatedAsync(entity);
        }

		/// <summary>
		/// Same pre-save derivation as on create; entityInDb is passed through to the base
		/// unchanged.
		/// </summary>
		public override async Task OnUpdateAsync(T entity, T entityInDb = null)
		{
			CalculateTotalOnDuty(entity);
			await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// Mirrors OnCreatedAsync, so an edited month recomputes the year's aggregates and
        /// overwrites that month's value in the yearly rows.
        /// </summary>
        public override async Task OnUpdatedAsync(T entity)
        {
            await CalculateYearlyAvailabilityAndReliabilityItem(entity);
            await UpsertYearlyAvailabilityAndReliabilityData(entity);
            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// Computes on-duty days as the days in the record's month minus unplanned, planned and
        /// standby days, stores the result on the entity and returns it; callers ignore the return
        /// value. Example: June has 30 days, and 2 unplanned, 3 planned and 1 standby day give 24.
        /// If any of the three inputs is null, the chain yields null and TotalOnDuty is set to
        /// null.
        /// </summary>
        private decimal? CalculateTotalOnDuty(T entity)
        {
			// Same object as entity, viewed through the base type, so the assignment below lands
			// on the entity itself.
			var item = entity as MonthlyAvailabilityAndReliabilityCalulationBase;
			// The day count comes from the record's own year and month, so February gives 28 or 29
			// depending on the year.
			decimal getNumberOfCurrentDays = DateTime.DaysInMonth(entity.Date.Year, entity.Date.Month);
			var totalNumberOfDayInMonthMinusTotalUnplannedInterruption = entity.TotalUnplannedInterruption != null ? getNumberOfCurrentDays - entity.TotalUnplannedInterruption : null;
            var totalNumberOfDayInMonthMinusTotalInterruption = totalNumberOfDayInMonthMinusTotalUnplannedInterruption != null && entity.TotalPlannedInterrupion != null ? totalNumberOfDayInMonthMinusTotalUnplannedInterruption - entity.TotalPlannedInterrupion : null;
			var totalNumberOfDayInMonthMinusTotalStandBy = totalNumberOfDayInMonthMinusTotalInterruption != null && entity.TotalStandby != null ? totalNumberOfDayInMonthMinusTotalInterruption - entity.TotalStandby : null;
            item.TotalOnDuty = totalNumberOfDayInMonthMinusTotalStandBy;

			return totalNumberOfDayInMonthMinusTotalStandBy;
        }

        /// <summary>
        /// Fills the monthly, YTD and YEP percentage fields on item, using item's own values and
        /// every stored record of type T in the same calendar year, then commits.
        /// </summary>
        private async Task CalculateYearlyAvailabilityAndReliabilityItem(T item)
        {
            decimal hundredPercent = 100;

            // Working days run from month 1 up to the timezone-adjusted current month, or to
            // December for a past year, within the record's year. This number is the divisor for
            // year-to-date availability.
            var dateTimeNow = DateTime.Now.Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
            var ytdMonth = item.Date.Year < dateTimeNow.Year ? 12 : dateTimeNow.Month;
            decimal numberOfWorkingDayToDate = _helper.GetTotalWorkingDays(1, ytdMonth, item.Date.Year);
            // Read-only snapshot loaded without change tracking. The sums below use the stored
            // values, not item's in-memory fields.
            var allMonthlyData =  await _unitOfWork.GetGenericRepository<T>().Get().AsNoTracking().Where(x => x.Date.Year == item.Date.Year).ToListAsync();
            #region Availability and Reliability Month
            // Monthly availability example: with a 30-day month, 2 unplanned days and 1 planned
            // day, (30 - 2 - 1) / 30 = 0.9, so the result is 99.1. A null interruption value makes
            // the result null.
            item.AvailabilityPercentage = hundredPercent - ((DateTime.DaysInMonth(item.Date.Year, item.Date.Month) - item.TotalUnplannedInterruption - item.TotalPlannedInterrupion) / DateTime.DaysInMonth(item.Date.Year, item.Date.Month));
            // Uses the TotalOnDuty set in the pre-save hook. For example, 2 unplanned days and 24
            // on-duty days give 2 / 26 ≈ 0.077, so the result is about 99.923. Null inputs
            // propagate to a null result.
            item.ReliabilityPercentage = hundredPercent - (item.TotalUnplannedInterruption / (item.TotalOnDuty + item.TotalUnplannedInterruption));
            #endregion

            #region Average
            // The year-to-date window is decided by the current clock month, shifted back by the
            // configured timezone hours (all twelve months for a past year), not by the month of
            // the record being saved. A record for a later month in the same year is therefore
            // left out of these sums. LINQ Sum over nullable decimals skips nulls.
            var sumYearlyOnDutyUntilCurrentMonth = (allMonthlyData.Where(x => x.Date.Month <= ytdMonth).Sum(x => x.TotalOnDuty));
            var sumYearlyUCUntilCurrentMonth = (allMonthlyData.Where(x => x.Date.Month <= ytdMonth).Sum(x => x.TotalUnplannedInterruption));
            var sumYearlyPUntilCurrentMonth = (allMonthlyData.Where(x => x.Date.Month <= ytdMonth).Sum(x => x.TotalPlannedInterrupion));
            // These sums cover the whole year regardless of the YTD window, and they feed only the
            // year-end figures.
            var sumTotalUC = allMonthlyData.Sum(x => x.TotalUnplannedInterruption);
            var sumTotalP = allMonthlyData.Sum(x => x.TotalPlannedInterrupion);
            var sumTotalStandby = allMonthlyData.Sum(x => x.TotalStandby);
            // Sum of MonthlyActualPlannedUptime over every stored month; it is the base for both
            // YEP figures.
            var sumEndYearPlanProductionUpTime = allMonthlyData.Sum(x => x.MonthlyActualPlannedUptime);
            #endregion
            #region YTD Reliability
            // Sum returns 0, not null, for an empty list or all-null values, so this check skips
            // the division when both sums are zero and leaves YTDReliabillity unchanged. Example:
            // 80 on-duty days and 5 unplanned days give 80 / 85 ≈ 0.941, so the result is 99.059.
            if (sumYearlyOnDutyUntilCurrentMonth + sumYearlyUCUntilCurrentMonth > 0)
            {
                item.YTDReliabillity = hundredPercent - (sumYearlyOnDutyUntilCurrentMonth / (sumYearlyOnDutyUntilCurrentMonth + sumYearlyUCUntilCurrentMonth));
            }
            #endregion
            #region YTD Availability
            // numberOfWorkingDayToDate comes from the helper for months 1 through ytdMonth. For
            // example, 120 working days with 4 unplanned and 6 planned days give 110 / 120 ≈
            // 0.917, so the result is about 99.083.
            item.YTDAvailability = hundredPercent - ((numberOfWorkingDayToDate - sumYearlyUCUntilCurrentMonth - sumYearlyPUntilCurrentMonth) / numberOfWorkingDayToDate);
            #endregion
            #region YEP Reliability
            // Both YEP fields are written only when total planned uptime is above zero; otherwise
            // they keep their previous values. Example: uptime 300, unplanned 10, planned 20 and
            // standby 5 give reliability 100 - 265 / 275 ≈ 99.036 and availability 100 - 270 / 300
            // = 99.1.
            if (sumEndYearPlanProductionUpTime > 0)
            {
				item.YEPReliability = hundredPercent - (((sumEndYearPlanProductionUpTime - sumTotalUC) - sumTotalP - sumTotalStandby) / (((sumEndYearPlanProductionUpTime - sumTotalUC) - sumTotalP - sumTotalStandby) + sumTotalUC));
				item.YEPAvailability = hundredPercent - (((sumEndYearPlanProductionUpTime - sumTotalUC) - sumTotalP) / sumEndYearPlanProductionUpTime);
            }
			#endregion
			// Commits once every field on item is assigned; the yearly upsert that follows goes
			// through the separate generic services.
			await _unitOfWork.SaveAsync();
        }

		/// <summary>
		/// Copies the record's monthly percentages into the yearly rows for its year, chosen by the
		/// record's runtime subtype. HIP updates availability, reliability and target; FPSO and
		/// Layang update availability and reliability; any other subtype changes nothing. Each
		/// block fetches the first row whose Year matches, creates and inserts a new one if none
		/// exists, and otherwise sets the month and updates the row by Id.
		/// </summary>
		private async Task UpsertYearlyAvailabilityAndReliabilityData(T item)
		{
			//CalculatingYearlyReport
			if (item is MonthlyHIPAvailabilityAndReliabilityCalculation hipItem)
			{
				#region Availability
				YearlyHIPAvailabilityCalculation hipAvailabilityItem = await _yearlyHIPAvailabilityCalculationService.Get().Where(x => x.Year == hipItem.Date.Year).FirstOrDefaultAsync();

				if (hipAvailabilityItem == null)
				{
					hipAvailabilityItem = new YearlyHIPAvailabilityCalculation();
					hipAvailabilityItem.Year = hipItem.Date.Year;
					// The month is passed as the full month name from ToString("MMMM"), which is
					// formatted with the current culture. The helper maps that name onto the row.
					_helper.SetCurrentMonthPercentage(hipAvailabilityItem, hipItem.AvailabilityPercentage, hipItem.Date.ToString("MMMM"));

					await _yearlyHIPAvailabilityCalculationService.InsertAsync(hipAvailabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(hipAvailabilityItem, hipItem.AvailabilityPercentage, hipItem.Date.ToString("MMMM"));
					await _yearlyHIPAvailabilityCalculationService.UpdateAsync(hipAvailabilityItem, hipAvailabilityItem.Id);
				}
				#endregion
				#region Reliability
				YearlyHIPReliabilityCalculation hipReliabilityItem = await _yearlyHIPReliabilityCalculationService.Get().Where(x => x.Year == hipItem.Date.Year).FirstOrDefaultAsync();

				if (hipReliabilityItem == null)
				{
					hipReliabilityItem = new YearlyHIPReliabilityCalculation();
					hipReliabilityItem.Year = hipItem.Date.Year;
					_helper.SetCurrentMonthPercentage(hipReliabilityItem, hipItem.ReliabilityPercentage, hipItem.Date.ToString("MMMM"));
					await _yearlyHIPReliabilityCalculationService.InsertAsync(hipReliabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(hipReliabilityItem, hipItem.ReliabilityPercentage, hipItem.Date.ToString("MMMM"));
					await _yearlyHIPReliabilityCalculationService.UpdateAsync(hipReliabilityItem, hipReliabilityItem.Id);
				}
				#endregion
				#region Target
				// Only the HIP branch carries MonthlyTarget into the yearly target table, one row
				// per year.
				YearlyTargetCalculation hipTargetItem = await _yearlyTargetCalculationService.Get().Where(x => x.Year == hipItem.Date.Year).FirstOrDefaultAsync();

				if (hipTargetItem == null)
				{
					hipTargetItem = new YearlyTargetCalculation();
					hipTargetItem.Year = hipItem.Date.Year;
					_helper.SetCurrentMonthPercentage(hipTargetItem, hipItem.MonthlyTarget, hipItem.Date.ToString("MMMM"));
					await _yearlyTargetCalculationService.InsertAsync(hipTargetItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(hipTargetItem, hipItem.MonthlyTarget, hipItem.Date.ToString("MMMM"));
					await _yearlyTargetCalculationService.UpdateAsync(hipTargetItem, hipTargetItem.Id);
				}
				#endregion
			}
			else if (item is MonthlyFPSOAvailabilityAndReliabilityCalculation fpsoItem)
			{
				#region Availability
				// Same find-or-create pattern as HIP, against the FPSO yearly tables.
				YearlyFPSOAvailabilityCalculation fpsoAvailabilityItem = await _yearlyFPSOAvailabilityCalculationService.Get().Where(x => x.Year == fpsoItem.Date.Year).FirstOrDefaultAsync();
				if (fpsoAvailabilityItem == null)
				{
					fpsoAvailabilityItem = new YearlyFPSOAvailabilityCalculation();
					fpsoAvailabilityItem.Year = fpsoItem.Date.Year;
					_helper.SetCurrentMonthPercentage(fpsoAvailabilityItem, fpsoItem.AvailabilityPercentage, fpsoItem.Date.ToString("MMMM"));

					await _yearlyFPSOAvailabilityCalculationService.InsertAsync(fpsoAvailabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(fpsoAvailabilityItem, fpsoItem.AvailabilityPercentage, fpsoItem.Date.ToString("MMMM"));

					await _yearlyFPSOAvailabilityCalculationService.UpdateAsync(fpsoAvailabilityItem, fpsoAvailabilityItem.Id);
				}
				#endregion
				#region Reliability
				YearlyFPSOReliabilityCalculation fpsoReliabilityItem = await _yearlyFPSOReliabilityCalculationService.Get().Where(x => x.Year == fpsoItem.Date.Year).FirstOrDefaultAsync();
				if (fpsoReliabilityItem == null)
				{
					fpsoReliabilityItem = new YearlyFPSOReliabilityCalculation();
					fpsoReliabilityItem.Year = fpsoItem.Date.Year;
					_helper.SetCurrentMonthPercentage(fpsoReliabilityItem, fpsoItem.ReliabilityPercentage, fpsoItem.Date.ToString("MMMM"));
					await _yearlyFPSOReliabilityCalculationService.InsertAsync(fpsoReliabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(fpsoReliabilityItem, fpsoItem.ReliabilityPercentage, fpsoItem.Date.ToString("MMMM"));
					await _yearlyFPSOReliabilityCalculationService.UpdateAsync(fpsoReliabilityItem, fpsoReliabilityItem.Id);
				}
				#endregion
			}
			else if (item is MonthlyLayangAvailabilityAndReliabilityCalculation layangItem)
			{
				#region Availability
				// Layang branch with the same pattern; like FPSO, it writes no target row.
				YearlyLayangAvailabilityCalculation layangAvailabilityItem = await _yearlyLayangAvailabilityCalculationService.Get().Where(x => x.Year == layangItem.Date.Year).FirstOrDefaultAsync();
				if (layangAvailabilityItem == null)
				{
					layangAvailabilityItem = new YearlyLayangAvailabilityCalculation();
					layangAvailabilityItem.Year = layangItem.Date.Year;
					_helper.SetCurrentMonthPercentage(layangAvailabilityItem, layangItem.AvailabilityPercentage, layangItem.Date.ToString("MMMM"));
					await _yearlyLayangAvailabilityCalculationService.InsertAsync(layangAvailabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(layangAvailabilityItem, layangItem.AvailabilityPercentage, layangItem.Date.ToString("MMMM"));
					await _yearlyLayangAvailabilityCalculationService.UpdateAsync(layangAvailabilityItem, layangAvailabilityItem.Id);
				}
				#endregion
				#region Reliability
				YearlyLayangReliabilityCalculation layangReliabilityItem = await _yearlyLayangReliabilityCalculationService.Get().Where(x => x.Year == layangItem.Date.Year).FirstOrDefaultAsync();
				if (layangReliabilityItem == null)
				{
					layangReliabilityItem = new YearlyLayangReliabilityCalculation();
					layangReliabilityItem.Year = layangItem.Date.Year;
					_helper.SetCurrentMonthPercentage(layangReliabilityItem, layangItem.ReliabilityPercentage, layangItem.Date.ToString("MMMM"));
					await _yearlyLayangReliabilityCalculationService.InsertAsync(layangReliabilityItem);
				}
				else
				{
					_helper.SetCurrentMonthPercentage(layangReliabilityItem, layangItem.ReliabilityPercentage, layangItem.Date.ToString("MMMM"));
					await _yearlyLayangReliabilityCalculationService.UpdateAsync(layangReliabilityItem, layangReliabilityItem.Id);
				}
				#endregion
			}
		}
	}
}
