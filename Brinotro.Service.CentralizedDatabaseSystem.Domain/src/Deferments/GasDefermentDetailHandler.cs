/*
 * Derives calendar fields and a monthly loss figure for each gas deferment record before it is
 * saved, then refreshes the yearly gas template reports and the monthly availability and
 * reliability calculations for the period that record falls in. OnCreateAsync and OnUpdateAsync
 * fill the derived fields before the base handler runs. OnCreatedAsync and OnUpdatedAsync then
 * upsert each report in a fixed order. An update carries the stored StartDate from OnUpdateAsync
 * to OnUpdatedAsync in a field, so the old period can be recalculated when the date moves.
 */
using Brinotro.Core.Domain.Handlers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public partial class GasDefermentDetailHandler : HandlerBase<GasDefermentDetail>
{
    private IGenericService<HelangGasTemplateReport> _helangGasTemplateReportService;
    private IGenericService<LayangGasTemplateReport> _layangGasTemplateReportService;
    private IGenericService<BerylGasTemplateReport> _berylGasTemplateReportService;
    private IGenericService<SK10GasTemplateReport> _sk10GasTemplateReportService;
    private IGenericService<MonthlyHIPAvailabilityAndReliabilityCalculation> _monthlyHIPAvailabilityAndReliabilityCalculationService;
    private IGenericService<MonthlyLayangAvailabilityAndReliabilityCalculation> _monthlyLayangAvailabilityAndReliabilityCalculationService;
    private IGenericService<MonthlyFPSOAvailabilityAndReliabilityCalculation> _monthlyFPSOAvailabilityAndReliabilityCalculationService;
    private IGenericService<OilDefermentDetail> _oilDefermentDetailService;
    private readonly DateTimeConfigurations _dateTimeConfigurations;
    private IUnitOfWork _unitOfWork;
    private readonly Helper _helper;
    /// <summary>
    /// Holds only the StartDate of the stored row between OnUpdateAsync and OnUpdatedAsync on the
    /// same handler instance. It stays null on create, or when no stored entity was passed in.
    /// </summary>
    private GasDefermentDetail _previousGasDefermentDetail;
    public GasDefermentDetailHandler(
        IOptions<DateTimeConfigurations> dateTimeConfigurations,
        IUnitOfWork unitOfWork, 
        Helper helper,
        IGenericService<HelangGasTemplateReport> helangGasTemplateReportService,
        IGenericService<LayangGasTemplateReport> layangGasTemplateReportService,
        IGenericService<BerylGasTemplateReport> berylGasTemplateReportService,
        IGenericService<SK10GasTemplateReport> sk10GasTemplateReportService,
        IGenericService<MonthlyHIPAvailabilityAndReliabilityCalculation> monthlyHIPAvailabilityAndReliabilityCalculation,
        IGenericService<MonthlyLayangAvailabilityAndReliabilityCalculation> monthlyLayangAvailabilityAndReliabilityCalculation,
        IGenericService<MonthlyFPSOAvailabilityAndReliabilityCalculation> monthlyFPSOAvailabilityAndReliabilityCalculation,
        IGenericService<OilDefermentDetail> oilDefermentDetailService)
    {
        // Only the unwrapped options value is kept. The upsert methods read its TimezoneDifference
        // as whole hours.
        _dateTimeConfigurations = dateTimeConfigurations.Value;
        _unitOfWork = unitOfWork;
        _helper = helper;
        _helangGasTemplateReportService = helangGasTemplateReportService;
        _layangGasTemplateReportService = layangGasTemplateReportService;
        _berylGasTemplateReportService = berylGasTemplateReportService;
        _sk10GasTemplateReportService = sk10GasTemplateReportService;
        _monthlyFPSOAvailabilityAndReliabilityCalculationService = monthlyFPSOAvailabilityAndReliabilityCalculation;
        _monthlyHIPAvailabilityAndReliabilityCalculationService = monthlyHIPAvailabilityAndReliabilityCalculation;
        _monthlyLayangAvailabilityAndReliabilityCalculationService = monthlyLayangAvailabilityAndReliabilityCalculation;
        _oilDefermentDetailService = oilDefermentDetailService;
    }

    public override async Task OnCreateAsync(GasDefermentDetail entity)
    {
        // Runs before the base handler, so Month, Year, DurationDay, TotalDays and
        // MonthlyLoss_MMscfd are already set on the entity that the base create receives.
        CalculateGasDefermentDetail(entity);
        await base.OnCreateAsync(entity);
    }

    public override async Task OnUpdateAsync(GasDefermentDetail entity, GasDefermentDetail entityInDb = null)
    {
        // Copies just StartDate into a new object rather than keeping entityInDb itself. The
        // upserts that later run for the old period need no other field from it.
        _previousGasDefermentDetail = entityInDb == null ? null : new GasDefermentDetail { StartDate = entityInDb.StartDate };
        CalculateGasDefermentDetail(entity);
        await base.OnUpdateAsync(entity, entityInDb);
    }

    public override async Task OnCreatedAsync(GasDefermentDetail entity)
    {
        // Every report is rebuilt from the entity's StartDate. A record therefore only touches the
        // year and month that its start falls in, even when EndDate runs into a later month.
        await UpsertHelangGasTemplateReportAsync(entity);
        await UpsertLayangGasTemplateReportAsync(entity);
        await UpsertBerylGasTemplateReportAsync(entity);
        await UpsertSK10GasTemplateReportAsync(entity);
        await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(entity);
        await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(entity);
        await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(entity);
        await base.OnCreatedAsync(entity);
    }

    /// <summary>
    /// Uses the same order as the create path. When StartDate changes, the old period is
    /// recalculated as well: the template reports shift StartDate by TimezoneDifference and the
    /// monthly figures do not, so either may have moved.
    /// </summary>
    public override async Task OnUpdatedAsync(GasDefermentDetail entity)
    {
        await UpsertHelangGasTemplateReportAsync(entity);
        await UpsertLayangGasTemplateReportAsync(entity);
        await UpsertBerylGasTemplateReportAsync(entity);
        await UpsertSK10GasTemplateReportAsync(entity);
        await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(entity);
        await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(entity);
        await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(entity);
        // The field is read and cleared before any old-period work. A later update on this
        // instance that had no stored entity then cannot reuse a stale date.
        var previous = _previousGasDefermentDetail;
        _previousGasDefermentDetail = null;
        // Both copies are compared as exact DateTime values, so a change of even one tick counts
        // as a move.
        if (previous != null && previous.StartDate != entity.StartDate)
        {
            await UpsertHelangGasTemplateReportAsync(previous);
            await UpsertLayangGasTemplateReportAsync(previous);
            await UpsertBerylGasTemplateReportAsync(previous);
            await UpsertSK10GasTemplateReportAsync(previous);
            await UpsertMonthlyHIPAvailabilityAndReliabilityCalculation(previous);
            await UpsertMonthlyFPSOAvailabilityAndReliabilityCalculation(previous);
            await UpsertMonthlyLayangAvailabilityAndReliabilityCalculation(previous);
        }
        await base.OnUpdatedAsync(entity);
    }

    /// <summary>
    /// Example: StartDate 10 Feb 2024 00:00 local and EndDate 12 Feb 2024 12:00 give Month
    /// "February", Year "2024" and DurationDay 2.5. TotalDays is 29 because 2024 is a leap year, so
    /// a CumulativeVolume_kb of 58 gives MonthlyLoss_MMscfd 2.0.
    /// </summary>
    private void CalculateGasDefermentDetail(GasDefermentDetail entity)
    {
        // Month, Year and TotalDays come from the server's local conversion of StartDate.
        // DurationDay uses the raw difference, and no time zone applies to it.
        var startDateLocal = entity.StartDate.ToLocalTime();
        // "MMMM" gives the full month name in the current culture, so the stored text depends on
        // the culture the code runs under.
        entity.Month = startDateLocal.ToString("MMMM");
        entity.Year = startDateLocal.ToString("yyyy");
        entity.DurationDay = (entity.EndDate - entity.StartDate).TotalDays;
        entity.TotalDays = DateTime.DaysInMonth(startDateLocal.Year, startDateLocal.Month);
        if (entity.TotalDays.HasValue)
        {
            if (entity.TotalDays.Value > 0)
            {
                // A null CumulativeVolume_kb counts as zero, so the loss becomes 0 rather than
                // null.
                entity.MonthlyLoss_MMscfd = entity.CumulativeVolume_kb.GetValueOrDefault() / entity.TotalDays.Value;
            }
        }
    }

    private async Task UpsertHelangGasTemplateReportAsync(GasDefermentDetail gasDefermentDetail)
    {
        // StartDate is shifted by TimezoneDifference hours before the year and month are taken.
        // For example, 31 Dec 2023 20:00 with a difference of 8 becomes 1 Jan 2024 04:00, so year
        // 2024 and month 1 are used.
        var year = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Year;
        var month = gasDefermentDetail.StartDate.Add(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0)).Month;
        // Only one Helang report row is expected per year. The first row matching the year is
        // taken, and no ordering is applied.
        var helangGasTemplate = await _helangGasTemplateReportService.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
        if (helangGasTemplate == null)
        {
            // A missing year gets all twelve month entries at once, each with WorkingDay set to
            // that month's calendar length; February of a leap year gets 29. The YTD, YEP and
            // quarter entries start empty, leaving the calculation step to fill them.
            helangGasTemplate = new HelangGasTemplateReport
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

            // The calculation runs before the insert, so the new row is stored with the figures
            // for the affected month already filled.
            await CalculateHelangGasTemplateReportAsync(helangGasTemplate, month);
            await _helangGasTemplateReportService.InsertAsync(helangGasTemplate);
        }
        else
        {
            await CalculateHelangGasTemplateReportAsync(helangGasTemplate, month);
            // An existing row is recalculated for the same month and written back under its own
            // Id. The other months keep their stored values unless the calculation changes them.
            await _helangGasTemplateReportService.UpdateAsync(helangGasTemplate, helangGasTemplate.Id);
        }
    }
}
