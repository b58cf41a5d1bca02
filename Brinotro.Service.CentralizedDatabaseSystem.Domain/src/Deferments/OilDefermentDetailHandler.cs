/*
 * Keeps derived fields and yearly or monthly report rows in step with oil deferment records.
 * Before a save, CalculateOilDefermentDetail fills the period fields, duration and monthly loss.
 * After the save, the template reports and monthly availability calculations are upserted for the
 * record's period. OnUpdateAsync stores a snapshot of the stored StartDate that OnUpdatedAsync
 * reads and clears, so the two must run in that order on the same handler instance. If StartDate
 * moved, the period it moved out of is also rebuilt.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
	public partial class OilDefermentDetailHandler : HandlerBase<OilDefermentDetail>
	{
		/// <summary>
		/// Report services used by the upsert methods to find and save the yearly template row for
		/// the deferment's year.
		/// </summary>
		private IGenericService<HelangOilTemplateReport> _helangOilTemplateReportService;
		private IGenericService<LayangOilTemplateReport> _layangOilTemplateReportService;
		private IGenericService<SK10OilTemplateReport> _sk10OilTemplateReportService;

		/// <summary>
		/// Services for the monthly availability and reliability rows, refreshed after each create
		/// or update.
		/// </summary>
		private IGenericService<MonthlyHIPAvailabilityAndReliabilityCalculation> _monthlyHIPAvailabilityAndReliabilityCalculationService;
		private IGenericService<MonthlyLayangAvailabilityAndReliabilityCalculation> _monthlyLayangAvailabilityAndReliabilityCalculationService;
		private IGenericService<MonthlyFPSOAvailabilityAndReliabilityCalculation> _monthlyFPSOAvailabilityAndReliabilityCalculationService;

		private IGenericService<GasDefermentDetail> _gasDefermentDetailService;

		/// <summary>
		/// The options value is read once in the constructor; its TimezoneDifference hours shift
		/// StartDate before the report year and month are taken.
		/// </summary>
		private readonly DateTimeConfigurations _dateTimeConfigurations;
		private IUnitOfWork _unitOfWork;
		private readonly Helper _helper;
		/// <summary>
		/// Holds only the StartDate stored before an update; set in OnUpdateAsync, read and reset
		/// in OnUpdatedAsync, and null outside that pair.
		/// </summary>
		private OilDefermentDetail _previousOilDefermentDetail;
		public OilDefermentDetailHandler(IOptions<DateTimeConfigurations> dateTimeConfigurations, IUnitOfWork unitOfWork, Helper helper, IGenericService<HelangOilTemplateReport> helangOilTemplateReportService,
			IGenericService<LayangOilTemplateReport> layangOilTemplateReportService, IGenericService<SK10OilTemplateReport> sk10OilTemplateReportService,
			IGenericService<MonthlyHIPAvailabilityAndReliabilityCalculation> monthlyHIPAvailabilityAndReliabilityCalculation,
			IGenericService<MonthlyLayangAvailabilityAndReliabilityCalculation> monthlyLayangAvailabilityAndReliabilityCalculation,
			IGenericService<MonthlyFPSOAvailabilityAndReliabilityCalculation> monthlyFPSOAvailabilityAndReliabilityCalculation,
			IGenericService<GasDefermentDetail> gasDefermentDetailService)
		{
			_dateTimeConfigurations = dateTimeConfigurations.Value;
			_unitOfWork = unitOfWork;
			_helper = helper;
			_helangOilTemplateReportService = helangOilTemplateReportService;
			_layangOilTemplateReportService = layangOilTemplateReportService;
			_sk10OilTemplateReportService = sk10OilTemplateReportService;
			_monthlyFPSOAvailabilityAndReliabilityCalculationService = monthlyFPSOAvailabilityAndReliabilityCalculation;
			_monthlyHIPAvailabilityAndReliabilityCalculationService = monthlyHIPAvailabilityAndReliabilityCalculation;
			_monthlyLayangAvailabilityAndReliabilityCalculationService = monthlyLayangAvailabilityAndReliabilityCalculation;
			_gasDefermentDetailService = gasDefermentDetailService;
		}

		public override async Task OnCreateAsync(OilDefermentDetail entity)
		{
			// Derived fields are filled before the base create so they are saved with the record.
			this.CalculateOilDefermentDetail(entity);
			await base.OnCreateAsync(entity);
		}

		public override async Task OnUpdateAsync(OilDefermentDetail entity, OilDefermentDetail entityInDb = null)
		{
			// Only StartDate is copied, since that is all OnUpdatedAsync compares and passes on;
			// with no stored entity there is no old period to rebuild.
			_previousOilDefermentDetail = entityInDb == null ? null : new OilDefermentDetail { StartDate = entityInDb.StartDate };
			this.CalculateOilDefermentDetail(entity);
			await base.OnUpdateAsync(entity, entityInDb);
		}

		/// <summary>
		/// Reports are rebuilt only after the record is saved; the template and availability
		/// upserts each read from the service and depend on that saved state. When an update moves
		/// StartDate, the old period is rebuilt as well (the same period again if it did not change).
		/// </summary>
		public override async Task OnCreatedAsync(OilDefermentDetail entity)
		{
			await this.UpsertHelangOilTemplateReportAsync(entity);
			await UpsertLayangOilTemplateReportAsync(entity);
			await UpsertSK10OilTemplateReportAsync(entity);

			await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(entity);
			await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(entity);
			await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(entity);

			await base.OnCreatedAsync(entity);
		}

		public override async Task OnUpdatedAsync(OilDefermentDetail entity)
		{
			// The period of the new StartDate is rebuilt first, then the old one if needed.
			await this.UpsertHelangOilTemplateReportAsync(entity);
			await UpsertLayangOilTemplateReportAsync(entity);
			await UpsertSK10OilTemplateReportAsync(entity);

			await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(entity);
			await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(entity);
			await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(entity);

			var previous = _previousOilDefermentDetail;
			// Clearing the snapshot before use keeps a later update on this instance from
			// rebuilding a stale period.
			_previousOilDefermentDetail = null;
			// An unchanged StartDate means both periods are the same, so the second round of
			// upserts is skipped.
			if (previous != null && previous.StartDate != entity.StartDate)
			{
				await this.UpsertHelangOilTemplateReportAsync(previous);
				await UpsertLayangOilTemplateReportAsync(previous);
				await UpsertSK10OilTemplateReportAsync(previous);

				await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(previous);
				await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(previous);
				await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(previous);
			}

			await base.OnUpdatedAsync(entity);
		}

		private void CalculateOilDefermentDetail(OilDefermentDetail entity)
		{
			// Month and Year come from the local-time StartDate, e.g. "March" and the four-digit
			// year, both stored as text.
			var currentStartDate = entity.StartDate.ToLocalTime();
			entity.Month = currentStartDate.ToString("MMMM");
			entity.Year = currentStartDate.ToString("yyyy");

			// Fractional days: a start at midnight and an end 36 hours later gives 1.5; an EndDate
			// before StartDate gives a negative value.
			entity.DurationDay = (entity.EndDate - entity.StartDate).TotalDays;

			// DaysInMonth returns 28 to 31 for the local month, so the checks below hold after
			// this assignment.
			entity.TotalDays = DateTime.DaysInMonth(currentStartDate.Year, currentStartDate.Month);

			if (entity.TotalDays.HasValue)
			{
				if (entity.TotalDays.Value > 0)
					entity.MonthlyLoss_MMscfd = entity.CumulativeVolume_kb.GetValueOrDefault() / entity.TotalDays.Value;
			}
		}

		private async Task UpsertHelangOilTemplateReportAsync(OilDefermentDetail oilDefermentDetail)
		{
			// Year and month are taken after adding TimezoneDifference hours, so a StartDate a few
			// hours before New Year can fall in the next year and in January.
			int year = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
			int month = oilDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;
			// One template row is kept per year; the first row whose Year matches is reused.
			HelangOilTemplateReport? helangOilTemplate = await _helangOilTemplateReportService.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
			if (helangOilTemplate == null)
			{
				// A new year's row starts with each month's WorkingDay set to its calendar days,
				// 29 for February in a leap year, and empty quarter, YTD and YEP details.
				helangOilTemplate = new HelangOilTemplateReport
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
				// The same calculation runs on both paths with the shifted month, before the row
				// is first inserted.
				await this.CalculateHelangOilTemplateReportAsync(helangOilTemplate, month);
				await _helangOilTemplateReportService.InsertAsync(helangOilTemplate);
			}
			else
			{
				await this.CalculateHelangOilTemplateReportAsync(helangOilTemplate, month);
				// An existing row is recalculated in place and saved under its own Id.
				await _helangOilTemplateReportService.UpdateAsync(helangOilTemplate, helangOilTemplate.Id);
			}
		}
	}
}
