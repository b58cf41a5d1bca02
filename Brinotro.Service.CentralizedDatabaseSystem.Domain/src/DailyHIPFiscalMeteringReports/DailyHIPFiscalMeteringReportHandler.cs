/*
 * Checks who may create and edit daily HIP fiscal metering reports, fills derived station totals
 * before each save, and generates reports once a report is approved. Create and update both run
 * the condensate ticket calculation and then SystemCalculation before passing the entity to the
 * base handler. An ordinary user edit becomes a revision: the edited values go into a newly
 * inserted row marked Modified and latest, and the row being updated is reset to its stored values
 * and marked not latest. After an update, an approved row with no report reference gets a daily
 * report and a monthly Helang/Layang report, and both reference ids are saved on its approval.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

/// <summary>
/// Handler for DailyHIPFiscalMeteringReport entities. It relies on the caller's identity name to
/// tell file extraction, the file-id update call and ordinary users apart.
/// </summary>
public class DailyHIPFiscalMeteringReportHandler : HandlerBase<DailyHIPFiscalMeteringReport>
{
    /// <summary>
    /// Injected unit of work. In this class it is used only to queue the revision row inserted by
    /// PopulateAndInsertNewRevisionData, and nothing here saves it.
    /// </summary>
    private readonly IUnitOfWork unitOfWork;
    /// <summary>
    /// Service that computes the condensate metering ticket from the entity and the matching
    /// condensate events.
    /// </summary>
    private readonly IDailyHIPFiscalMeteringReportService dailyHIPFiscalMeteringReportService;
    private readonly ILogger<DailyHIPFiscalMeteringReportHandler> _logger;
    /// <summary>
    /// Identity of the caller. UniqueName is compared with the constants below to decide which
    /// create and update rules apply.
    /// </summary>
    private readonly IUserIdentity _userIdentity;
    private readonly Helper _helper;
    /// <summary>
    /// Used to open fresh DI scopes, so reads of the stored row and the post-update report save go
    /// through services and a unit of work separate from the injected ones.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly IReportService reportService;
    /// <summary>
    /// Query source for condensate metering events. Only same-date events with a decided
    /// acknowledgement are passed on to the ticket calculation.
    /// </summary>
    private readonly IGenericService<CondensateMeteringEvent> _condensateMeteringEvent;
    /// <summary>
    /// Daily and OGCAnalysis are matched as case-insensitive substrings of the caller's UniqueName.
    /// A match on either one marks the caller as file extraction.
    /// </summary>
    private const string Daily = "Daily";
    private const string OGCAnalysis = "OGCAnalysis";
    /// <summary>
    /// Matched as the whole UniqueName, ignoring case, to recognise the call that only updates
    /// report file ids. That call skips revision creation.
    /// </summary>
    private const string UpdateFileIdMethodName = "UpdateReportFileIdAsync";

    public DailyHIPFiscalMeteringReportHandler(
        IUnitOfWork unitOfWork, 
        ILogger<DailyHIPFiscalMeteringReportHandler> logger, 
        IUserIdentity userIdentity, 
        IServiceProvider serviceProvider, 
        IReportService reportService, 
        IGenericService<CondensateMeteringEvent> condensateMeteringEvent,
        Helper helper, 
        IDailyHIPFiscalMeteringReportService dailyHIPFiscalMeteringReportService)
    {
        this.unitOfWork = unitOfWork;
        _logger = logger;
        _userIdentity = userIdentity;
        _serviceProvider = serviceProvider;
        this.reportService = reportService;
        _condensateMeteringEvent = condensateMeteringEvent;
        _helper = helper;
        this.dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
    }

    /// <summary>
    /// Only file-extraction callers may create records. Anyone else gets an exception before any
    /// calculation runs.
    /// </summary>
    public override async Task OnCreateAsync(DailyHIPFiscalMeteringReport entity)
    {
        _logger.LogInformation("Method={Method} Creating DailyHIPFiscalMeteringReport", nameof(OnCreateAsync));
        
        // A null UniqueName makes both `?.` checks yield null, which is not `== true`, so a caller
        // with no name is rejected as well.
        if (!(_userIdentity.UniqueName?.Contains(Daily, StringComparison.OrdinalIgnoreCase) == true ||
             _userIdentity.UniqueName?.Contains(OGCAnalysis, StringComparison.OrdinalIgnoreCase) == true))
        {
            _logger.LogError("Method={Method} Not Allow to create for non file extraction", nameof(OnCreateAsync));
            throw new Exception("Not Allow to create record");
        }

        // Gives the entity an empty Evaluation when none was supplied, so later code that writes
        // into Evaluation (such as the revision path) has an object to work on.
        entity.Evaluation = entity.Evaluation ?? new Evaluation();
        
        // The ticket calculation runs before SystemCalculation here, and in OnUpdateAsync in the
        // same order.
        await CalculateCondensateMeteringTicketAsync(entity);
        SystemCalculation(entity);

        await base.OnCreateAsync(entity);
    }

    /// <summary>
    /// Validates the edit, recalculates derived values, and for ordinary users splits the edit into
    /// a new revision row. The entityInDb argument is not used; the stored state is read fresh
    /// instead.
    /// </summary>
    public override async Task OnUpdateAsync(DailyHIPFiscalMeteringReport entity, DailyHIPFiscalMeteringReport entityInDb = null)
    {
        _logger.LogInformation("Method={Method} Updating DailyHIPFiscalMeteringReport", nameof(OnUpdateAsync));

        // Repeats the substring test from OnCreateAsync. File-extraction callers bypass both the
        // completeness check and revisioning.
        var isFromFileExtraction = _userIdentity.UniqueName?.Contains(Daily, StringComparison.OrdinalIgnoreCase) == true ||
                                   _userIdentity.UniqueName?.Contains(OGCAnalysis, StringComparison.OrdinalIgnoreCase) == true;

        var isFromUpdateFileApi = _userIdentity.UniqueName?.Equals(UpdateFileIdMethodName, StringComparison.OrdinalIgnoreCase) == true;

        // A separate scope gives an independent service instance. AsNoTracking keeps the stored
        // snapshot from being tracked alongside the entity being updated.
        using var scope = _serviceProvider.CreateScope();

        var currentData = await scope.ServiceProvider
            .GetRequiredService<IGenericService<DailyHIPFiscalMeteringReport>>()
            .Get()
            .AsNoTracking()
            .Where(x => x.Id == entity.Id)
            .FirstOrDefaultAsync();
        
        // A non-extraction caller may only edit after extraction has filled all four sections of
        // the stored row. If any of them is still null in the database, the update is refused.
        if (!isFromFileExtraction)
        {
            if (currentData.DailyGasMetering == null
                || currentData.DailyMassComponentData == null
                || currentData.DailyOilMetering == null
                || currentData.DailyGasChromatographyAnalysis == null )
            {
                _logger.LogError("Method={Method} Not allowed to update when extraction not completed yet.", nameof(OnUpdateAsync));
                throw new Exception("Not allowed to update record");
            }
        }

        // Derived values are recalculated on the incoming entity. In the revision branch these
        // recalculated values go into the new revision row, because that row is built from the
        // entity before the reset below.
        await CalculateCondensateMeteringTicketAsync(entity);
        SystemCalculation(entity);

        // A revision is created unless one of four things holds: the caller is the file-id update,
        // the caller is extraction, the stored row is already Modified (so it is edited in place),
        // or the edit moves the status to Approved from any other status. For example, an edit to
        // an Approved row creates a revision, while approving a Pending row does not.
        if (!isFromUpdateFileApi &&
            !isFromFileExtraction &&
            currentData.Status != DailyHIPFiscalMeteringReportStatus.Modified &&
            !(entity.Status == DailyHIPFiscalMeteringReportStatus.Approved &&
              currentData.Status != DailyHIPFiscalMeteringReportStatus.Approved))
        {
            // This must run before the reset lines below. It copies the edited sections, remark
            // and evaluation from the entity into the new row; after the reset the entity holds
            // only the stored values.
            PopulateAndInsertNewRevisionData(entity);
            
            // Reverts the row being updated to its stored content and drops its IsLatest flag. The
            // old revision stays unchanged, and only the newly inserted row is treated as latest.
            entity.Status = currentData.Status;
            entity.DailyGasMetering = currentData.DailyGasMetering;
            entity.DailyMassComponentData = currentData.DailyMassComponentData;
            entity.DailyOilMetering = currentData.DailyOilMetering;
            entity.DailyGasChromatographyAnalysis = currentData.DailyGasChromatographyAnalysis;
            entity.ApprovedHIPLabReportId = currentData.ApprovedHIPLabReportId;
            entity.Remark = currentData.Remark;
            entity.Evaluation = currentData.Evaluation;
            entity.IsLatest = false;
        }

        // The timestamp is set on every update path, including extraction and the revision case.
        entity.LastUpdatedDateTime = DateTimeOffset.UtcNow; 
        await base.OnUpdateAsync(entity);
    }

    /// <summary>
    /// Runs after an update is saved. It reloads the row in its own scope and unit of work, so its
    /// report references are written and saved separately from the update that triggered it.
    /// </summary>
    public override async Task OnUpdatedAsync(DailyHIPFiscalMeteringReport entity)
    {
        using var scope = _serviceProvider.CreateScope();
        var unitOfWork = scope.ServiceProvider.GetRequiredService<IUnitOfWork>();
        var hipFiscalMeteringRepository = unitOfWork.GetGenericRepository<DailyHIPFiscalMeteringReport>();

        var currentData = await hipFiscalMeteringRepository.Get().Where(x => x.Id == entity.Id).FirstOrDefaultAsync();
        // Reports are generated only for an approved row whose approval has no report reference
        // yet. Once the ids are stored, later updates to the same row skip this block, so
        // generation happens once per approval record.
        if (currentData != null &&
            currentData.Status == DailyHIPFiscalMeteringReportStatus.Approved &&
            currentData.Approval != null &&
            currentData.Approval.ReportReferenceId == Guid.Empty)
        {
            _logger.LogInformation("Generating Report for DailyHIPFiscalMeteringReport. Id={Id}", currentData.Id);

            // The daily report is requested first. Its reference id is kept until the monthly
            // report is also generated, and then both are written in a single save.
            var referenceId = await reportService.GenerateHIPFiscalMeteringReportAsync(new DailyHIPFiscalMeteringReportQuery { Id = currentData.Id });
            
            // The monthly report is built from the same unit of work and repository, so it reads
            // the month's data through the scope opened above.
            var monthlyReport = await PopulateMonthlyHelangLayangMeteringReportAsync(currentData, hipFiscalMeteringRepository, unitOfWork);
            _logger.LogInformation("Generating Report for MonthlyHelangLayangMeteringReport. Report={@Report}", monthlyReport);
            
            var monthlyReportReferenceId = await reportService.GenerateMonthlyHelangLayangMeteringReportAsync(monthlyReport);
            currentData.Approval.ReportReferenceId = referenceId;
            currentData.Approval.MonthlyHIPMeteringReportReferenceId = monthlyReportReferenceId;
            currentData.Approval = currentData.Approval;
            hipFiscalMeteringRepository.Update(currentData);
            await unitOfWork.SaveAsync();
            _logger.LogInformation("Report generated successfully. ReferenceId={ReferenceId}", referenceId);
        }
        
        await base.OnUpdatedAsync(entity);
    }

    /// <summary>
    /// Builds the monthly Helang/Layang report for the month containing data.Date. It uses one row
    /// per latest approved daily report in that month, in date order. The three raw lists are
    /// filled in step, so they always have the same count and order.
    /// </summary>
    private async Task<MonthlyHelangLayangMeteringReport> PopulateMonthlyHelangLayangMeteringReportAsync(DailyHIPFiscalMeteringReport data, IGenericRepository<DailyHIPFiscalMeteringReport> meteringReportRepository, IUnitOfWork unitOfWork)
    {
        // Summary rows are matched on their Date between range.From and range.To, with both ends
        // included. ToDictionaryAsync throws if two rows in a table share the same Date.
        var range = _helper.GetMonthBoundaries(data.Date);
        
        var periodTotals = await unitOfWork.GetGenericRepository<DailySummaryReportPeriodTotal>()
            .Get()
            .Where(x => x.Date >= range.From)
            .Where(x => x.Date <= range.To)
            .ToDictionaryAsync(x => x.Date);
        
        var flowWeightedAverages = await unitOfWork.GetGenericRepository<DailySummaryReportFlowWeightedAverage>()
            .Get()
            .Where(x => x.Date >= range.From)
            .Where(x => x.Date <= range.To)
            .ToDictionaryAsync(x => x.Date);
        
        var gasCompositionAverages = await unitOfWork.GetGenericRepository<DailySummaryReportGasCompositionAverage>()
            .Get()
            .Where(x => x.Date >= range.From)
            .Where(x => x.Date <= range.To)
            .ToDictionaryAsync(x => x.Date);
        
        var dailyHIPProductionRepository = unitOfWork.GetGenericRepository<DailyHIPProduction>();
        
        // HIP production uses a half-open range [firstDay, firstDayOfNextMonth) built from
        // range.From at midnight UTC, instead of the inclusive range used for the other tables.
        var firstDay = _helper.GetFirstDayOfCurrentMonth(
            new DateTimeOffset(range.From.Year, range.From.Month, range.From.Day, 0, 0, 0, TimeSpan.Zero));
        var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDay);
        
        var dailyHIPProductions = await dailyHIPProductionRepository.Get()
            .Where(x => x.Date >= firstDay)
            .Where(x => x.Date < firstDayOfNextMonth)
            .ToDictionaryAsync(x => x.Date); 
        
        // Only rows flagged IsLatest with status Approved are included. Superseded revisions and
        // rows not yet approved do not appear in the monthly report.
        var fiscalMeteringReports = await meteringReportRepository.Get()
            .Where(x => x.Date >= range.From)
            .Where(x => x.Date <= range.To)
            .Where(x => x.IsLatest)
            .Where(x => x.Status == DailyHIPFiscalMeteringReportStatus.Approved)
            .OrderBy(x => x.Date)
            .ToListAsync();
        
        ICollection<HelangGasRaw> helangGasRaws = new List<HelangGasRaw>();
        ICollection<HelangCondensateRaw> helangCondensateRaws = new List<HelangCondensateRaw>();
        ICollection<LayangGasRaw> layangGasRaws = new List<LayangGasRaw>();
        
        foreach (var fiscalMeteringReport in fiscalMeteringReports)
        {
            // Production rows are keyed by a DateTimeOffset, so the report date is converted
            // before the lookup. The summary dictionaries are looked up with the raw Date.
            var dateUtc = _helper.ConvertToDateTimeOffset(fiscalMeteringReport.Date);
            // A missing entry leaves the out variable null. The populate methods accept nulls
            // through `?.`, so a day with no matching data still produces a row, holding zeros or
            // nulls.
            dailyHIPProductions.TryGetValue(dateUtc, out var gas);
            var helangGasRaw = PopulateHelangGas(fiscalMeteringReport, gas);
            var helangCondensateRaw = PopulateHelangCondensate(fiscalMeteringReport);
            
            periodTotals.TryGetValue(fiscalMeteringReport.Date, out var periodTotal);
            flowWeightedAverages.TryGetValue(fiscalMeteringReport.Date, out var flowWeightedAverage);
            gasCompositionAverages.TryGetValue(fiscalMeteringReport.Date, out var gasCompositionAverage);
            
            var layangGasRaw = PopulateLayangGas(fiscalMeteringReport.Date, periodTotal, flowWeightedAverage, gasCompositionAverage);
            
            helangGasRaws.Add(helangGasRaw);
            helangCondensateRaws.Add(helangCondensateRaw);
            layangGasRaws.Add(layangGasRaw);
        }

        // The monthly report is dated at the start of the range. With no approved rows in the
        // month, it is returned with three empty lists.
        return new MonthlyHelangLayangMeteringReport
        {
            Date = range.From,
            HelangGasRaws = helangGasRaws,
            HelangCondensateRaws = helangCondensateRaws,
            LayangGasRaws = layangGasRaws
        };
    }

    /// <summary>
    /// Builds one Layang gas row from the daily summary tables. Each quantity prefers the 4601
    /// stream and uses 4602 only when 4601 is zero or missing. If a summary row is missing, every
    /// value resolves to 0.
    /// </summary>
    private LayangGasRaw PopulateLayangGas(DateTime date, DailySummaryReportPeriodTotal periodTotal, DailySummaryReportFlowWeightedAverage flowWeightedAverage, DailySummaryReportGasCompositionAverage gasCompositionAverage)
    {
        return new LayangGasRaw
        {
            Date = date,
            Status = "APPROVED",
            Mass_Tonnes = GetValueFromNonZeroStream(periodTotal?.Mass_4601, periodTotal?.Mass_4602),
            StandardVolume_KSM3 = GetValueFromNonZeroStream(periodTotal?.StandardVolume_Metric_4601, periodTotal?.StandardVolume_Metric_4602),
            StandardVolume_MMSCF = GetValueFromNonZeroStream(periodTotal?.StandardVolume_Imperial_4601, periodTotal?.StandardVolume_Imperial_4602),
            BaseDensity_KgSm3 = GetValueFromNonZeroStream(flowWeightedAverage?.BaseDensity_4601, flowWeightedAverage?.BaseDensity_4602),
            CompositionC1 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.C1_4601_MassTotal, gasCompositionAverage?.C1_4601_Mass, gasCompositionAverage?.C1_4602_Mass),
            CompositionC2 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.C2_4601_MassTotal, gasCompositionAverage?.C2_4601_Mass, gasCompositionAverage?.C2_4602_Mass),
            CompositionC3 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.C3_4601_MassTotal, gasCompositionAverage?.C3_4601_Mass, gasCompositionAverage?.C3_4602_Mass),
            CompositionIC4 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.IC4_4601_MassTotal, gasCompositionAverage?.IC4_4601_Mass, gasCompositionAverage?.IC4_4602_Mass),
            CompositionNC4 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC4_4601_MassTotal, gasCompositionAverage?.NC4_4601_Mass, gasCompositionAverage?.NC4_4602_Mass),
            CompositionIC5 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.IC5_4601_MassTotal, gasCompositionAverage?.IC5_4601_Mass, gasCompositionAverage?.IC5_4602_Mass),
            CompositionNC5 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC5_4601_MassTotal, gasCompositionAverage?.NC5_4601_Mass, gasCompositionAverage?.NC5_4602_Mass),
            CompositionC6 = 
                GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC6_4601_MassTotal, gasCompositionAverage?.NC6_4601_Mass, gasCompositionAverage?.NC6_4602_Mass)
                + GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC7_4601_MassTotal, gasCompositionAverage?.NC7_4601_Mass, gasCompositionAverage?.NC7_4602_Mass)
                + GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC8_4601_MassTotal, gasCompositionAverage?.NC8_4601_Mass, gasCompositionAverage?.NC8_4602_Mass)
                + GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC9_4601_MassTotal, gasCompositionAverage?.NC9_4601_Mass, gasCompositionAverage?.NC9_4602_Mass)
                + GetPercentageValueFromNonZeroStream(gasCompositionAverage?.NC10_4601_MassTotal, gasCompositionAverage?.NC10_4601_Mass, gasCompositionAverage?.NC10_4602_Mass),
            CompositionCO2 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.CO2_4601_MassTotal, gasCompositionAverage?.CO2_4601_Mass, gasCompositionAverage?.CO2_4602_Mass),
            CompositionN2 = GetPercentageValueFromNonZeroStream(gasCompositionAverage?.N2_4601_MassTotal, gasCompositionAverage?.N2_4601_Mass, gasCompositionAverage?.N2_4602_Mass),
        };
    }

    /// <summary>
    /// Returns the 4601 value when it is non-null and non-zero, and otherwise the 4602 value, with
    /// null treated as 0. For example (null, 3) gives 3 and (-2, 3) gives -2.
    /// </summary>
    private decimal GetValueFromNonZeroStream(decimal? stream4601, decimal? stream4602)
    {
        return stream4601.GetValueOrDefault() != 0 ? stream4601.GetValueOrDefault() : stream4602.GetValueOrDefault();
    }
    
    /// <summary>
    /// The first argument only decides which stream is used and is never returned. For example (0,
    /// 45.1, 44.9) gives 44.9 and (10, 45.1, 44.9) gives 45.1.
    /// </summary>
    private decimal GetPercentageValueFromNonZeroStream(decimal? streamTotal4601, decimal? streamPercentage4601, decimal? streamPercentage4602)
    {
        return streamTotal4601.GetValueOrDefault() != 0 ? streamPercentage4601.GetValueOrDefault() : streamPercentage4602.GetValueOrDefault();
    }

    /// <summary>
    /// Builds one Helang condensate row. Masses and volumes come from the oil metering daily
    /// totals, and compositions come from the dry mole values of the approved HIP lab report. These
    /// stay null when the oil metering or the lab report is absent.
    /// </summary>
    private HelangCondensateRaw PopulateHelangCondensate(DailyHIPFiscalMeteringReport meteringReport)
    {
        return new HelangCondensateRaw
        {
            Date = meteringReport.Date,
            Status = "APPROVED",
            Mass_Tonnes = meteringReport.DailyOilMetering?.DailyTotal.MassStation,
            StandardVolume_Sm3 = meteringReport.DailyOilMetering?.DailyTotal.StdVolumeSM3Station,
            StandardVolume_bbl = meteringReport.DailyOilMetering?.DailyTotal.StdVolumeBBLStation,
            BaseDensity_KgSm3 = GetAverage(meteringReport.DailyOilMetering?.FlowWeightedData.PreviousDay.BaseDensityStream1, meteringReport.DailyOilMetering?.FlowWeightedData.PreviousDay.BaseDensityStream2),
            CompositionC1 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C1,
            CompositionC2 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C2,
            CompositionC3 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C3,
            CompositionIC4 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.IC4,
            CompositionNC4 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.NC4,
            CompositionIC5 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.IC5,
            CompositionNC5 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.NC5,
            CompositionC6 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C6 
                            + meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C7 
                            + meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C8 
                            + meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C9 
                            + meteringReport.ApprovedHIPLabReport?.DryCompositionMole.C10,
            CompositionCO2 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.CO2,
            CompositionN2 = meteringReport.ApprovedHIPLabReport?.DryCompositionMole.N2,
        };
    }

    /// <summary>
    /// Averages only values greater than zero. Nulls also drop out, because a null compared with 0
    /// is false. Average over an empty set gives null, which GetValueOrDefault turns into 0. So
    /// (10, null, 20) gives 15 and (null, 0) gives 0, and the result is never null.
    /// </summary>
    private decimal? GetAverage(params decimal?[] values)
    {
        return values.Where(x => x > 0).Average().GetValueOrDefault();
    }

    /// <summary>
    /// Builds one Helang gas row from the daily gas metering totals, the mass component totals and
    /// the matching HIP production row. The production row may be null when that day has no
    /// production record.
    /// </summary>
    private HelangGasRaw PopulateHelangGas(
        DailyHIPFiscalMeteringReport meteringReport,
        DailyHIPProduction dailyHIPProduction)
    {
        return new HelangGasRaw
        {
            Date = meteringReport.Date,
            Status = "APPROVED",
            Mass_Tonnes = meteringReport.DailyGasMetering?.DailyTotal.MassStation,
            StandardVolume_KSM3 = meteringReport.DailyGasMetering?.DailyTotal.StdVolStation,
            Energy_GJ = meteringReport.DailyGasMetering?.DailyTotal.EnergyStation,
            BaseDensity_KgSm3 = GetAverage(meteringReport.DailyGasMetering?.FlowWeightedData.PreviousDay.BaseDensityStream1, meteringReport.DailyGasMetering?.FlowWeightedData.PreviousDay.BaseDensityStream2, meteringReport.DailyGasMetering?.FlowWeightedData.PreviousDay.BaseDensityStream3),
            Fuel_MMSCF = dailyHIPProduction?.FuelGas,
            Vent_MMSCF = dailyHIPProduction?.HPVent + dailyHIPProduction?.LPVent,
            CompositionC1 = meteringReport.DailyMassComponentData?.Methane.TotalMass,
            CompositionC2 = meteringReport.DailyMassComponentData?.Ethane.TotalMass,
            CompositionC3 = meteringReport.DailyMassComponentData?.Propane.TotalMass,
            CompositionIC4 = meteringReport.DailyMassComponentData?.IButane.TotalMass,
            CompositionNC4 = meteringReport.DailyMassComponentData?.NButane.TotalMass,
            CompositionIC5 = meteringReport.DailyMassComponentData?.IPentane.TotalMass,
            CompositionNC5 = meteringReport.DailyMassComponentData?.NPentane.TotalMass,
            CompositionC6 = meteringReport.DailyMassComponentData?.Hexane.TotalMass
                            + meteringReport.DailyMassComponentData?.Heptane.TotalMass
                            + meteringReport.DailyMassComponentData?.Octane.TotalMass
                            + meteringReport.DailyMassComponentData?.Nonane.TotalMass
                            + meteringReport.DailyMassComponentData?.Decane.TotalMass,
            CompositionCO2 = meteringReport.DailyMassComponentData?.CarbonDioxide.TotalMass,
            CompositionN2 = meteringReport.DailyMassComponentData?.Nitrogen.TotalMass,
        };
    }
    
    /// <summary>
    /// Fills the calculated fields on every section the entity carries: cumulative and daily gas
    /// totals, mass components, and cumulative and daily oil totals. Any section that is null is
    /// skipped by the callee's null check.
    /// </summary>
    private void SystemCalculation(DailyHIPFiscalMeteringReport entity)
    {
        CalculateGasMeteringTotalStation(entity.DailyGasMetering?.CumulativeTotal);
        CalculateGasMeteringTotalStation(entity.DailyGasMetering?.DailyTotal);

        CalculateMassComponentDailyMass(entity.DailyMassComponentData);
        
        CalculateOilMeteringTotalStation(entity.DailyOilMetering?.CumulativeTotal);
        CalculateOilMeteringTotalStation(entity.DailyOilMetering?.DailyTotal);
    }

    /// <summary>
    /// Sets each component's CalculatedDailyMass to the sum of its three streams, with missing
    /// stream values counted as 0. For example, Methane streams 1.2, null and 0.8 give 2.0.
    /// </summary>
    private void CalculateMassComponentDailyMass(DailyGasMeteringReport.MassComponentDataSection massComponentData)
    {
        if (massComponentData == null)
        {
            return;
        }

        massComponentData.Methane.CalculatedDailyMass = 
            massComponentData.Methane.Stream1.GetValueOrDefault() +
            massComponentData.Methane.Stream2.GetValueOrDefault() + 
            massComponentData.Methane.Stream3.GetValueOrDefault();
        
        massComponentData.Ethane.CalculatedDailyMass = 
            massComponentData.Ethane.Stream1.GetValueOrDefault() +
            massComponentData.Ethane.Stream2.GetValueOrDefault() + 
            massComponentData.Ethane.Stream3.GetValueOrDefault();
        
        massComponentData.Propane.CalculatedDailyMass = 
            massComponentData.Propane.Stream1.GetValueOrDefault() +
            massComponentData.Propane.Stream2.GetValueOrDefault() + 
            massComponentData.Propane.Stream3.GetValueOrDefault();
        
        massComponentData.IButane.CalculatedDailyMass = 
            massComponentData.IButane.Stream1.GetValueOrDefault() +
            massComponentData.IButane.Stream2.GetValueOrDefault() + 
            massComponentData.IButane.Stream3.GetValueOrDefault();
        
        massComponentData.NButane.CalculatedDailyMass = 
            massComponentData.NButane.Stream1.GetValueOrDefault() +
            massComponentData.NButane.Stream2.GetValueOrDefault() + 
            massComponentData.NButane.Stream3.GetValueOrDefault();
        
        massComponentData.IPentane.CalculatedDailyMass = 
            massComponentData.IPentane.Stream1.GetValueOrDefault() +
            massComponentData.IPentane.Stream2.GetValueOrDefault() + 
            massComponentData.IPentane.Stream3.GetValueOrDefault();
        
        massComponentData.NPentane.CalculatedDailyMass = 
            massComponentData.NPentane.Stream1.GetValueOrDefault() +
            massComponentData.NPentane.Stream2.GetValueOrDefault() + 
            massComponentData.NPentane.Stream3.GetValueOrDefault();
        
        massComponentData.NeoPentane.CalculatedDailyMass = 
            massComponentData.NeoPentane.Stream1.GetValueOrDefault() +
            massComponentData.NeoPentane.Stream2.GetValueOrDefault() + 
            massComponentData.NeoPentane.Stream3.GetValueOrDefault();
        
        massComponentData.Hexane.CalculatedDailyMass = 
            massComponentData.Hexane.Stream1.GetValueOrDefault() +
            massComponentData.Hexane.Stream2.GetValueOrDefault() + 
            massComponentData.Hexane.Stream3.GetValueOrDefault();
        
        massComponentData.Heptane.CalculatedDailyMass = 
            massComponentData.Heptane.Stream1.GetValueOrDefault() +
            massComponentData.Heptane.Stream2.GetValueOrDefault() + 
            massComponentData.Heptane.Stream3.GetValueOrDefault();
        
        massComponentData.Octane.CalculatedDailyMass = 
            massComponentData.Octane.Stream1.GetValueOrDefault() +
            massComponentData.Octane.Stream2.GetValueOrDefault() + 
            massComponentData.Octane.Stream3.GetValueOrDefault();
        
        massComponentData.Nonane.CalculatedDailyMass = 
            massComponentData.Nonane.Stream1.GetValueOrDefault() +
            massComponentData.Nonane.Stream2.GetValueOrDefault() + 
            massComponentData.Nonane.Stream3.GetValueOrDefault();

        massComponentData.Decane.CalculatedDailyMass =
            massComponentData.Decane.Stream1.GetValueOrDefault() +
            massComponentData.Decane.Stream2.GetValueOrDefault() +
            massComponentData.Decane.Stream3.GetValueOrDefault();
        
        massComponentData.CarbonDioxide.CalculatedDailyMass = 
            massComponentData.CarbonDioxide.Stream1.GetValueOrDefault() +
            massComponentData.CarbonDioxide.Stream2.GetValueOrDefault() + 
            massComponentData.CarbonDioxide.Stream3.GetValueOrDefault();
        
        massComponentData.Nitrogen.CalculatedDailyMass = 
            massComponentData.Nitrogen.Stream1.GetValueOrDefault() +
            massComponentData.Nitrogen.Stream2.GetValueOrDefault() + 
            massComponentData.Nitrogen.Stream3.GetValueOrDefault();
        
        massComponentData.Pentanes.CalculatedDailyMass = 
            massComponentData.Pentanes.Stream1.GetValueOrDefault() +
            massComponentData.Pentanes.Stream2.GetValueOrDefault() + 
            massComponentData.Pentanes.Stream3.GetValueOrDefault();
    }

    /// <summary>
    /// For each gas quantity, the calculated station value is the sum of streams 1 to 3, and the
    /// difference is the reported station value minus that sum. Each sum is assigned before its
    /// difference because the difference reads it back.
    /// </summary>
    private void CalculateGasMeteringTotalStation(DailyGasMeteringReport.GasMeteringTotal gasMeteringTotal)
    {
        if (gasMeteringTotal == null)
        {
            return;
        }

        // Example: MassStream1..3 = 40, 35 and 20 give MassCalculatedStation 95. With MassStation
        // 100, MassStationDifference is 5.
        gasMeteringTotal.MassCalculatedStation = 
            gasMeteringTotal.MassStream1.GetValueOrDefault() +
            gasMeteringTotal.MassStream2.GetValueOrDefault() + 
            gasMeteringTotal.MassStream3.GetValueOrDefault();

        // A missing reported station value counts as 0, so the difference then becomes the
        // negative of the calculated sum. For example, 0 − 95 gives −95.
        gasMeteringTotal.MassStationDifference =
            gasMeteringTotal.MassStation.GetValueOrDefault() -
            gasMeteringTotal.MassCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.StdVolCalculatedStation =
            gasMeteringTotal.StdVolStream1.GetValueOrDefault() +
            gasMeteringTotal.StdVolStream2.GetValueOrDefault() +
            gasMeteringTotal.StdVolStream3.GetValueOrDefault();

        gasMeteringTotal.StdVolStationDifference =
            gasMeteringTotal.StdVolStation.GetValueOrDefault() -
            gasMeteringTotal.StdVolCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyCalculatedStation =
            gasMeteringTotal.EnergyStream1.GetValueOrDefault() +
            gasMeteringTotal.EnergyStream2.GetValueOrDefault() +
            gasMeteringTotal.EnergyStream3.GetValueOrDefault();

        gasMeteringTotal.EnergyStationDifference =
            gasMeteringTotal.EnergyStation.GetValueOrDefault() -
            gasMeteringTotal.EnergyCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.MassC1C4CalculatedStation =
            gasMeteringTotal.MassC1C4Stream1.GetValueOrDefault() +
            gasMeteringTotal.MassC1C4Stream2.GetValueOrDefault() +
            gasMeteringTotal.MassC1C4Stream3.GetValueOrDefault();

        gasMeteringTotal.MassC1C4StationDifference =
            gasMeteringTotal.MassC1C4Station.GetValueOrDefault() -
            gasMeteringTotal.MassC1C4CalculatedStation.GetValueOrDefault();

        // The component split (C1–C4 and C5+) and the energy units below follow the same
        // sum-then-difference pattern as mass, standard volume and energy above.
        gasMeteringTotal.MassC5PlusCalculatedStation =
            gasMeteringTotal.MassC5PlusStream1.GetValueOrDefault() +
            gasMeteringTotal.MassC5PlusStream2.GetValueOrDefault() +
            gasMeteringTotal.MassC5PlusStream3.GetValueOrDefault();

        gasMeteringTotal.MassC5PlusStationDifference =
            gasMeteringTotal.MassC5PlusStation.GetValueOrDefault() -
            gasMeteringTotal.MassC5PlusCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.StdVolC1C4CalculatedStation =
            gasMeteringTotal.StdVolC1C4Stream1.GetValueOrDefault() +
            gasMeteringTotal.StdVolC1C4Stream2.GetValueOrDefault() +
            gasMeteringTotal.StdVolC1C4Stream3.GetValueOrDefault();

        gasMeteringTotal.StdVolC1C4StationDifference =
            gasMeteringTotal.StdVolC1C4Station.GetValueOrDefault() -
            gasMeteringTotal.StdVolC1C4CalculatedStation.GetValueOrDefault();

        gasMeteringTotal.StdVolC5PlusCalculatedStation =
            gasMeteringTotal.StdVolC5PlusStream1.GetValueOrDefault() +
            gasMeteringTotal.StdVolC5PlusStream2.GetValueOrDefault() +
            gasMeteringTotal.StdVolC5PlusStream3.GetValueOrDefault();

        gasMeteringTotal.StdVolC5PlusStationDifference =
            gasMeteringTotal.StdVolC5PlusStation.GetValueOrDefault() -
            gasMeteringTotal.StdVolC5PlusCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.LiqStdVolC5PlusSm3CalculatedStation =
            gasMeteringTotal.LiqStdVolC5PlusSm3Stream1.GetValueOrDefault() +
            gasMeteringTotal.LiqStdVolC5PlusSm3Stream2.GetValueOrDefault() +
            gasMeteringTotal.LiqStdVolC5PlusSm3Stream3.GetValueOrDefault();

        gasMeteringTotal.LiqStdVolC5PlusSm3StationDifference =
            gasMeteringTotal.LiqStdVolC5PlusSm3Station.GetValueOrDefault() -
            gasMeteringTotal.LiqStdVolC5PlusSm3CalculatedStation.GetValueOrDefault();

        gasMeteringTotal.LiqStdVolC5PlusBblCalculatedStation =
            gasMeteringTotal.LiqStdVolC5PlusBblStream1.GetValueOrDefault() +
            gasMeteringTotal.LiqStdVolC5PlusBblStream2.GetValueOrDefault() +
            gasMeteringTotal.LiqStdVolC5PlusBblStream3.GetValueOrDefault();

        gasMeteringTotal.LiqStdVolC5PlusBblStationDifference =
            gasMeteringTotal.LiqStdVolC5PlusBblStation.GetValueOrDefault() -
            gasMeteringTotal.LiqStdVolC5PlusBblCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC1C4GjCalculatedStation =
            gasMeteringTotal.EnergyC1C4GjStream1.GetValueOrDefault() +
            gasMeteringTotal.EnergyC1C4GjStream2.GetValueOrDefault() +
            gasMeteringTotal.EnergyC1C4GjStream3.GetValueOrDefault();

        gasMeteringTotal.EnergyC1C4GjStationDifference =
            gasMeteringTotal.EnergyC1C4GjStation.GetValueOrDefault() -
            gasMeteringTotal.EnergyC1C4GjCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC1C4MbtuCalculatedStation =
            gasMeteringTotal.EnergyC1C4MbtuStream1.GetValueOrDefault() +
            gasMeteringTotal.EnergyC1C4MbtuStream2.GetValueOrDefault() +
            gasMeteringTotal.EnergyC1C4MbtuStream3.GetValueOrDefault();

        gasMeteringTotal.EnergyC1C4MbtuStationDifference =
            gasMeteringTotal.EnergyC1C4MbtuStation.GetValueOrDefault() -
            gasMeteringTotal.EnergyC1C4MbtuCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusGjCalculatedStation =
            gasMeteringTotal.EnergyC5PlusGjStream1.GetValueOrDefault() +
            gasMeteringTotal.EnergyC5PlusGjStream2.GetValueOrDefault() +
            gasMeteringTotal.EnergyC5PlusGjStream3.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusGjStationDifference =
            gasMeteringTotal.EnergyC5PlusGjStation.GetValueOrDefault() -
            gasMeteringTotal.EnergyC5PlusGjCalculatedStation.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusMbtuCalculatedStation =
            gasMeteringTotal.EnergyC5PlusMbtuStream1.GetValueOrDefault() +
            gasMeteringTotal.EnergyC5PlusMbtuStream2.GetValueOrDefault() +
            gasMeteringTotal.EnergyC5PlusMbtuStream3.GetValueOrDefault();

        gasMeteringTotal.EnergyC5PlusMbtuStationDifference =
            gasMeteringTotal.EnergyC5PlusMbtuStation.GetValueOrDefault() -
            gasMeteringTotal.EnergyC5PlusMbtuCalculatedStation.GetValueOrDefault();
    }

    /// <summary>
    /// Oil totals have two streams. Only the calculated sums are filled; no station difference is
    /// computed for oil.
    /// </summary>
    private void CalculateOilMeteringTotalStation(DailyOilMeteringReport.OilMeteringTotal oilMeteringTotal)
    {
        if (oilMeteringTotal == null)
        {
            return;
        }

        // Example: MassStream1 = 12.3 and MassStream2 null give MassCalculatedStation 12.3.
        oilMeteringTotal.MassCalculatedStation = 
            oilMeteringTotal.MassStream1.GetValueOrDefault() +
            oilMeteringTotal.MassStream2.GetValueOrDefault();

        oilMeteringTotal.StdVolumeSM3CalculatedStation =
            oilMeteringTotal.StdVolumeSM3Stream1.GetValueOrDefault() +
            oilMeteringTotal.StdVolumeSM3Stream2.GetValueOrDefault();

        oilMeteringTotal.StdVolumeBBLCalculatedStation =
            oilMeteringTotal.StdVolumeBBLStream1.GetValueOrDefault() +
            oilMeteringTotal.StdVolumeBBLStream2.GetValueOrDefault();

        oilMeteringTotal.GrossVolumeM3CalculatedStation =
            oilMeteringTotal.GrossVolumeM3Stream1.GetValueOrDefault() +
            oilMeteringTotal.GrossVolumeM3Stream2.GetValueOrDefault();
    }

    /// <summary>
    /// Queues a new row holding the user's edits as the next revision. The row is only inserted
    /// into the injected unit of work and is not saved here.
    /// </summary>
    private void PopulateAndInsertNewRevisionData(DailyHIPFiscalMeteringReport data)
    {
        // The three workspace file ids are cleared on the entity's Evaluation, the same Evaluation
        // instance the new revision receives. The edited revision therefore starts without the
        // file ids of the previous revision.
        data.Evaluation.HIPMeteringFiscalReportWorkspaceFileId = null;
        data.Evaluation.HIPGasMeteringReportWorkspaceFileId = null;
        data.Evaluation.HIPCondensateMeteringReportWorkspaceFileId = null;
        
        // Id 0 leaves key assignment to the insert. Revision is one above the row being edited,
        // for example 2 becomes 3. Status Modified means later edits to this new row update it in
        // place rather than creating another revision.
        var revisionData = new DailyHIPFiscalMeteringReport
        {
            Id = 0,
            Date = data.Date,
            Revision = data.Revision + 1,
            Status = DailyHIPFiscalMeteringReportStatus.Modified,
            IsLatest = true,
            LastUpdatedDateTime = DateTimeOffset.UtcNow,
            DailyGasMetering = data.DailyGasMetering,
            DailyMassComponentData = data.DailyMassComponentData,
            DailyOilMetering = data.DailyOilMetering,
            DailyGasChromatographyAnalysis = data.DailyGasChromatographyAnalysis,
            ApprovedHIPLabReportId = data.ApprovedHIPLabReportId,
            Evaluation = data.Evaluation,
            Remark = data.Remark
        };
        
        // The section objects are assigned by reference from the entity. OnUpdateAsync then points
        // the entity at the stored sections, so the new row keeps the edited objects.
        unitOfWork.GetGenericRepository<DailyHIPFiscalMeteringReport>().Insert(revisionData);
    }

    /// <summary>
    /// Recomputes the condensate metering ticket, but only when the entity has oil metering data.
    /// Otherwise it returns without querying events.
    /// </summary>
    private async Task CalculateCondensateMeteringTicketAsync(DailyHIPFiscalMeteringReport entity)
    {
        if (entity.DailyOilMetering == null)
        {
            return;
        }
        
        // Selects events on the report's date that are either genuine and acknowledged or not
        // genuine and rejected. Events in any other state, such as not yet acknowledged, are left
        // out of the calculation.
        var condensateMeteringEvents = await _condensateMeteringEvent.Get()
            .Where(x => x.Date == entity.Date &&
                        ((x.IsGenuine && x.Acknowledgement == AcknowledgementStatus.Acknowledged) ||
                         (!x.IsGenuine && x.Acknowledgement == AcknowledgementStatus.Rejected)))
            .ToListAsync();
        
        dailyHIPFiscalMeteringReportService.CalculateCondensateMeteringTicket(entity, condensateMeteringEvents);
    }
}
