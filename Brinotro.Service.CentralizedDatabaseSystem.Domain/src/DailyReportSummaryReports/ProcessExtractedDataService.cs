/*
 * Takes one extracted daily summary report and writes it into seven per-date tables through a
 * shared unit of work. UpsertExtractedDataAsync sets the user identity's UniqueName to the
 * report's file path, then calls ProcessDailyReportSummaryReportDataAsync. That method parses the
 * report's Date with the single "dd-MM-yy" pattern and stops early if parsing fails. Otherwise it
 * runs seven upserts in a fixed sequence. Each upsert looks up a row by that date, updates it or
 * creates a new one, and fills it through a matching Populate method that converts source fields
 * with ToDecimal. Nothing is persisted until one SaveAsync call at the end commits every staged
 * insert and change together.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;

/// <summary>
/// The unit of work and logger are also handed to the combined daily report base class, so this
/// class and its base share the same unit of work instance. The reports this service receives are
/// typed as DailyReportSummaryReport through the generic interface.
/// </summary>
public class ProcessExtractedDataService(IServiceProvider serviceProvider,
IUnitOfWork unitOfWork,
Core.Domain.Identities.IUserIdentity userIdentity,
ILogger<ProcessExtractedDataService> logger, Helper helper) : ProcessExtractedDataServiceCombinedDailyReportBase<DailyReportSummaryReport>(unitOfWork, logger), IProcessExtractedDataService<DailyReportSummaryReport>
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly IUnitOfWork _unitOfWork = unitOfWork;
    /// <summary>
    /// UniqueName on this identity is overwritten with the report's file path on every
    /// UpsertExtractedDataAsync call, before any repository work starts.
    /// </summary>
    private readonly Core.Domain.Identities.IUserIdentity _userIdentity = userIdentity;
    private readonly ILogger<ProcessExtractedDataService> _logger = logger;
    private readonly Helper _helper=helper;
    /// <summary>
    /// This is the only accepted date pattern: day, month and two-digit year separated by dashes.
    /// For example, "05-03-24" is read as day 05, month 03, year 24. GetDate and the processing
    /// path both pass this same array, so a date reported by GetDate and the date used for storage
    /// come from identical parsing.
    /// </summary>
    private static readonly string[] DateTimeFormat = ["dd-MM-yy"];

    /// <summary>
    /// Always succeeds without inspecting the model. The only input check in this class is the date
    /// parse inside ProcessDailyReportSummaryReportDataAsync, which skips the report rather than
    /// failing it.
    /// </summary>
    public override Task<bool> ValidateAsync(DailyReportSummaryReport model, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(true);
    }
    /// <summary>
    /// Returns true whenever processing finishes without an exception. That includes the case where
    /// the date could not be parsed and nothing was written, so true does not mean rows were saved.
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(DailyReportSummaryReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            // The @ on data asks the structured logger to destructure the whole model, so every
            // extracted field appears in the start log entry.
            _logger.LogInformation("Start process extracted data for report {report} data={@data}", nameof(DailyReportSummaryReport), model);
            var data = model;
            // This is set before any query or insert runs, so the identity already carries this
            // report's file path while the rows are being prepared and saved.
            _userIdentity.UniqueName = data.FilePath;
            await ProcessDailyReportSummaryReportDataAsync(data, cancellationToken);
        }
        catch (Exception ex)
        {
            // The method name is the log message here, and the exception object carries the
            // detail.
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            // A bare throw keeps the original stack trace and lets the caller see the failure. The
            // "Done" log line below is then skipped.
            throw;
        }
        _logger.LogInformation("Done process extracted data for report {report}", nameof(DailyReportSummaryReport));
        return true;
    }

    /// <summary>
    /// Uses the same format array as processing, but converts to a DateTimeOffset through the
    /// helper, where processing converts to a DateTime.
    /// </summary>
    public override DateTimeOffset? GetDate(DailyReportSummaryReport model)
    {
        return _helper.ConvertToDateTimeOffset(model.Date,DateTimeFormat);
    }
    private async Task ProcessDailyReportSummaryReportDataAsync(DailyReportSummaryReport data,  CancellationToken cancellationToken = default)
    {
        // The ?.Date strips any time-of-day, so all seven lookups and inserts use midnight of the
        // report day. If the helper returns null, reportDate stays null.
        DateTime? reportDate = _helper.ConvertToDateTime(data.Date, DateTimeFormat)?.Date;
        // On an unparseable date, no repository is touched and SaveAsync is never called, so the
        // database is left unchanged and only a warning records the skip.
        if (reportDate == null)
        {
            _logger.LogWarning("Method={Method} Invalid date value {Date}", nameof(ProcessDailyReportSummaryReportDataAsync), data.Date);
            return;
        }
        // The upserts are awaited one at a time against the same unit of work. None of them reads
        // another's result, so the sequence only fixes the order of queries and staged changes.
        await UpsertCumulativeTotalAsync(reportDate, data);
        await UpsertFlowAverageAsync(reportDate, data);

        await UpsertFlowWeightedAverageAsync(reportDate, data);
        await UpsertGasCompositionAverageAsync(reportDate, data);
        await UpsertGasCompositionAveragePercentageAsync(reportDate, data);
        await UpsertPeriodTotalAsync(reportDate, data);
        await UpsertTotalCompositionCalculationAsync(reportDate, data);

        // This single save commits all seven tables' inserts and updates together. If it throws,
        // the exception propagates to the catch in UpsertExtractedDataAsync, which logs and
        // rethrows it.
        await _unitOfWork.SaveAsync();

    }

    /// <summary>
    /// Follows the upsert pattern shared by all seven tables: find the first row whose Date equals
    /// reportDate, overwrite its fields if found, otherwise build a new row with that date and
    /// stage it for insert. Reprocessing the same day therefore replaces values rather than adding
    /// rows. For example, a second file dated "05-03-24" updates the row the first one created.
    /// </summary>
    private async Task UpsertTotalCompositionCalculationAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportTotalCompositionCalculation>();
        // With no ordering, if several rows share this date the database chooses which one is
        // returned, and only that one is updated.
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateTotalCompositionCalculation(data, record);
        }
        else
        {
            // The MinValue fallback only exists because reportDate is nullable. The caller has
            // already returned on null, so every new row receives the parsed date.
            record = new DailySummaryReportTotalCompositionCalculation { Date = reportDate ?? DateTime.MinValue };
            PopulateTotalCompositionCalculation(data, record);
            // Insert only stages the row. It reaches the database at the SaveAsync at the end of
            // ProcessDailyReportSummaryReportDataAsync.
            genericRepo.Insert(record);
        }
    }
    /// <summary>
    /// Copies each quantity into three columns: meter 4601, meter 4602 and the station value.
    /// Source property names carry a TotalCompositionCalculation_ prefix that the record's names
    /// drop.
    /// </summary>
    private void PopulateTotalCompositionCalculation(DailyReportSummaryReport data, DailySummaryReportTotalCompositionCalculation record)
    {
        // Of the seven Populate methods, only this one copies the workspace file id. On an update,
        // the row is re-linked to the id of the latest report for that date.
        record.DailyReportSummaryReportWorkspaceFileId = data.DailyReportSummaryReportWorkspaceFileId;
        record.C1C4_Tonne_4601 = data.TotalCompositionCalculation_C1C4_Tonne_4601.ToDecimal();
        record.C1C4_Tonne_4602 = data.TotalCompositionCalculation_C1C4_Tonne_4602.ToDecimal();
        record.C1C4_Tonne_Station = data.TotalCompositionCalculation_C1C4_Tonne_Station.ToDecimal();

        record.C1C4_GJ_4601 = data.TotalCompositionCalculation_C1C4_GJ_4601.ToDecimal();
        record.C1C4_GJ_4602 = data.TotalCompositionCalculation_C1C4_GJ_4602.ToDecimal();
        record.C1C4_GJ_Station = data.TotalCompositionCalculation_C1C4_GJ_Station.ToDecimal();

        record.C1C4_MMBtu_4601 = data.TotalCompositionCalculation_C1C4_MMBtu_4601.ToDecimal();
        record.C1C4_MMBtu_4602 = data.TotalCompositionCalculation_C1C4_MMBtu_4602.ToDecimal();
        record.C1C4_MMBtu_Station = data.TotalCompositionCalculation_C1C4_MMBtu_Station.ToDecimal();

        record.C1C4_kSm3_4601 = data.TotalCompositionCalculation_C1C4_kSm3_4601.ToDecimal();
        record.C1C4_kSm3_4602 = data.TotalCompositionCalculation_C1C4_kSm3_4602.ToDecimal();
        record.C1C4_kSm3_Station = data.TotalCompositionCalculation_C1C4_kSm3_Station.ToDecimal();

        record.C1C4_MMscf_4601 = data.TotalCompositionCalculation_C1C4_MMscf_4601.ToDecimal();
        record.C1C4_MMscf_4602 = data.TotalCompositionCalculation_C1C4_MMscf_4602.ToDecimal();
        record.C1C4_MMscf_Station = data.TotalCompositionCalculation_C1C4_MMscf_Station.ToDecimal();

        record.C5Plus_Tonne_4601 = data.TotalCompositionCalculation_C5Plus_Tonne_4601.ToDecimal();
        record.C5Plus_Tonne_4602 = data.TotalCompositionCalculation_C5Plus_Tonne_4602.ToDecimal();
        record.C5Plus_Tonne_Station = data.TotalCompositionCalculation_C5Plus_Tonne_Station.ToDecimal();

        record.C5Plus_kSm3_4601 = data.TotalCompositionCalculation_C5Plus_kSm3_4601.ToDecimal();
        record.C5Plus_kSm3_4602 = data.TotalCompositionCalculation_C5Plus_kSm3_4602.ToDecimal();
        record.C5Plus_kSm3_Station = data.TotalCompositionCalculation_C5Plus_kSm3_Station.ToDecimal();

        record.C5Plus_Stb_4601 = data.TotalCompositionCalculation_C5Plus_Stb_4601.ToDecimal();
        record.C5Plus_Stb_4602 = data.TotalCompositionCalculation_C5Plus_Stb_4602.ToDecimal();
        record.C5Plus_Stb_Station = data.TotalCompositionCalculation_C5Plus_Stb_Station.ToDecimal();
    }

    /// <summary>
    /// Same find-or-create-by-date flow as the other upserts, targeting the period total table.
    /// </summary>
    private async Task UpsertPeriodTotalAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportPeriodTotal>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulatePeriodTotal(data, record);
        }
        else
        {
            record = new DailySummaryReportPeriodTotal { Date = reportDate ?? DateTime.MinValue };
            PopulatePeriodTotal(data, record);
            genericRepo.Insert(record);
        }
    }
    /// <summary>
    /// Source names carry a PeriodTotal prefix that the record drops. Energy is stored twice per
    /// meter, once in GJ and once in MMBTU, each from its own source field rather than converted
    /// here.
    /// </summary>
    private void PopulatePeriodTotal(DailyReportSummaryReport data, DailySummaryReportPeriodTotal record)
    {
        record.GrossVolume_4601 = data.PeriodTotalGrossVolume_4601.ToDecimal();
        record.GrossVolume_4602 = data.PeriodTotalGrossVolume_4602.ToDecimal();
        record.GrossVolume_Station = data.PeriodTotalGrossVolume_Station.ToDecimal();

        record.StandardVolume_Metric_4601 = data.PeriodTotalStandardVolume_Metric_4601.ToDecimal();
        record.StandardVolume_Metric_4602 = data.PeriodTotalStandardVolume_Metric_4602.ToDecimal();
        record.StandardVolume_Metric_Station = data.PeriodTotalStandardVolume_Metric_Station.ToDecimal();

        record.StandardVolume_Imperial_4601 = data.PeriodTotalStandardVolume_Imperial_4601.ToDecimal();
        record.StandardVolume_Imperial_4602 = data.PeriodTotalStandardVolume_Imperial_4602.ToDecimal();
        record.StandardVolume_Imperial_Station = data.PeriodTotalStandardVolume_Imperial_Station.ToDecimal();

        record.Mass_4601 = data.PeriodTotalMass_4601.ToDecimal();
        record.Mass_4602 = data.PeriodTotalMass_4602.ToDecimal();
        record.Mass_Station = data.PeriodTotalMass_Station.ToDecimal();

        record.Energy_4601_GJ = data.PeriodTotalEnergy_4601_GJ.ToDecimal();
        record.Energy_4602_GJ = data.PeriodTotalEnergy_4602_GJ.ToDecimal();
        record.Energy_Station_GJ = data.PeriodTotalEnergy_Station_GJ.ToDecimal();

        record.Energy_4601_MMBTU = data.PeriodTotalEnergy_4601_MMBTU.ToDecimal();
        record.Energy_4602_MMBTU = data.PeriodTotalEnergy_4602_MMBTU.ToDecimal();
        record.Energy_Station_MMBTU = data.PeriodTotalEnergy_Station_MMBTU.ToDecimal();
    }
    /// <summary>
    /// Same find-or-create-by-date flow, targeting the gas composition percentage table. It is
    /// distinct from the gas composition average table filled just before it.
    /// </summary>
    private async Task UpsertGasCompositionAveragePercentageAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportGasCompositionAveragePercentage>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateGasCompositionAveragePercentage(data, record);
        }
        else
        {
            record = new DailySummaryReportGasCompositionAveragePercentage { Date = reportDate ?? DateTime.MinValue };
            PopulateGasCompositionAveragePercentage(data, record);
            genericRepo.Insert(record);
        }
    }
    /// <summary>
    /// Source names use a lower-case i or n for the isomer components (for example
    /// GasCompositionAveragesiButane_4601), while the record uses upper-case (IButane_4601).
    /// Renaming either side needs care to keep these pairs matched.
    /// </summary>
    private void PopulateGasCompositionAveragePercentage(DailyReportSummaryReport data, DailySummaryReportGasCompositionAveragePercentage record)
    {

        record.Methane_4601 = data.GasCompositionAveragesMethane_4601.ToDecimal();
        record.Methane_4602 = data.GasCompositionAveragesMethane_4602.ToDecimal();
        record.Methane_Station = data.GasCompositionAveragesMethane_Station.ToDecimal();

        record.Ethane_4601 = data.GasCompositionAveragesEthane_4601.ToDecimal();
        record.Ethane_4602 = data.GasCompositionAveragesEthane_4602.ToDecimal();
        record.Ethane_Station = data.GasCompositionAveragesEthane_Station.ToDecimal();

        record.Propane_4601 = data.GasCompositionAveragesPropane_4601.ToDecimal();
        record.Propane_4602 = data.GasCompositionAveragesPropane_4602.ToDecimal();
        record.Propane_Station = data.GasCompositionAveragesPropane_Station.ToDecimal();

        record.IButane_4601 = data.GasCompositionAveragesiButane_4601.ToDecimal();
        record.IButane_4602 = data.GasCompositionAveragesiButane_4602.ToDecimal();
        record.IButane_Station = data.GasCompositionAveragesiButane_Station.ToDecimal();

        record.NButane_4601 = data.GasCompositionAveragesnButane_4601.ToDecimal();
        record.NButane_4602 = data.GasCompositionAveragesnButane_4602.ToDecimal();
        record.NButane_Station = data.GasCompositionAveragesnButane_Station.ToDecimal();

        record.IPentane_4601 = data.GasCompositionAveragesiPentane_4601.ToDecimal();
        record.IPentane_4602 = data.GasCompositionAveragesiPentane_4602.ToDecimal();
        record.IPentane_Station = data.GasCompositionAveragesiPentane_Station.ToDecimal();

        record.NPentane_4601 = data.GasCompositionAveragesnPentane_4601.ToDecimal();
        record.NPentane_4602 = data.GasCompositionAveragesnPentane_4602.ToDecimal();
        record.NPentane_Station = data.GasCompositionAveragesnPentane_Station.ToDecimal();

        record.Hexaneplus_4601 = data.GasCompositionAveragesHexaneplus_4601.ToDecimal();
        record.Hexaneplus_4602 = data.GasCompositionAveragesHexaneplus_4602.ToDecimal();
        record.Hexaneplus_Station = data.GasCompositionAveragesHexaneplus_Station.ToDecimal();

        record.Nitrogen_4601 = data.GasCompositionAveragesNitrogen_4601.ToDecimal();
        record.Nitrogen_4602 = data.GasCompositionAveragesNitrogen_4602.ToDecimal();
        record.Nitrogen_Station = data.GasCompositionAveragesNitrogen_Station.ToDecimal();

        record.CarbonDioxide_4601 = data.GasCompositionAveragesCarbonDioxide_4601.ToDecimal();
        record.CarbonDioxide_4602 = data.GasCompositionAveragesCarbonDioxide_4602.ToDecimal();
        record.CarbonDioxide_Station = data.GasCompositionAveragesCarbonDioxide_Station.ToDecimal();
    }
    /// <summary>
    /// Same find-or-create-by-date flow, targeting the component-level gas composition table.
    /// </summary>
    private async Task UpsertGasCompositionAverageAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportGasCompositionAverage>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateGasCompositionAverage(data, record);
        }
        else
        {
            record = new DailySummaryReportGasCompositionAverage { Date = reportDate ?? DateTime.MinValue };
            PopulateGasCompositionAverage(data, record);
            genericRepo.Insert(record);
        }
    }

    private void PopulateGasCompositionAverage(DailyReportSummaryReport data, DailySummaryReportGasCompositionAverage record)
    {
        record.C1_4601_Mass = data.GCA_C1_4601_Mass.ToDecimal();
        record.C1_4601_MassTotal = data.GCA_C1_4601_MassTotal.ToDecimal();
        record.C1_4602_Mass = data.GCA_C1_4602_Mass.ToDecimal();
        record.C1_4602_MassTotal = data.GCA_C1_4602_MassTotal.ToDecimal();
        record.C1_Station = data.GCA_C1_Station.ToDecimal();

        record.C2_4601_Mass = data.GCA_C2_4601_Mass.ToDecimal();
        record.C2_4601_MassTotal = data.GCA_C2_4601_MassTotal.ToDecimal();
        record.C2_4602_Mass = data.GCA_C2_4602_Mass.ToDecimal();
        record.C2_4602_MassTotal = data.GCA_C2_4602_MassTotal.ToDecimal();
        record.C2_Station = data.GCA_C2_Station.ToDecimal();

        record.C3_4601_Mass = data.GCA_C3_4601_Mass.ToDecimal();
        record.C3_4601_MassTotal = data.GCA_C3_4601_MassTotal.ToDecimal();
        record.C3_4602_Mass = data.GCA_C3_4602_Mass.ToDecimal();
        record.C3_4602_MassTotal = data.GCA_C3_4602_MassTotal.ToDecimal();
        record.C3_Station = data.GCA_C3_Station.ToDecimal();

        record.IC4_4601_Mass = data.GCA_iC4_4601_Mass.ToDecimal();
        record.IC4_4601_MassTotal = data.GCA_iC4_4601_MassTotal.ToDecimal();
        record.IC4_4602_Mass = data.GCA_iC4_4602_Mass.ToDecimal();
        record.IC4_4602_MassTotal = data.GCA_iC4_4602_MassTotal.ToDecimal();
        record.IC4_Station = data.GCA_iC4_Station.ToDecimal();

        record.NC4_4601_Mass = data.GCA_nC4_4601_Mass.ToDecimal();
        record.NC4_4601_MassTotal = data.GCA_nC4_4601_MassTotal.ToDecimal();
        record.NC4_4602_Mass = data.GCA_nC4_4602_Mass.ToDecimal();
        record.NC4_4602_MassTotal = data.GCA_nC4_4602_MassTotal.ToDecimal();
        record.NC4_Station = data.GCA_nC4_Station.ToDecimal();

        record.IC5_4601_Mass = data.GCA_iC5_4601_Mass.ToDecimal();
        record.IC5_4601_MassTotal = data.GCA_iC5_4601_MassTotal.ToDecimal();
        record.IC5_4602_Mass = data.GCA_iC5_4602_Mass.ToDecimal();
        record.IC5_4602_MassTotal = data.GCA_iC5_4602_MassTotal.ToDecimal();
        record.IC5_Station = data.GCA_iC5_Station.ToDecimal();

        record.NC5_4601_Mass = data.GCA_nC5_4601_Mass.ToDecimal();
        record.NC5_4601_MassTotal = data.GCA_nC5_4601_MassTotal.ToDecimal();
        record.NC5_4602_Mass = data.GCA_nC5_4602_Mass.ToDecimal();
        record.NC5_4602_MassTotal = data.GCA_nC5_4602_MassTotal.ToDecimal();
        record.NC5_Station = data.GCA_nC5_Station.ToDecimal();

        record.NC6_4601_Mass = data.GCA_nC6_4601_Mass.ToDecimal();
        record.NC6_4601_MassTotal = data.GCA_nC6_4601_MassTotal.ToDecimal();
        record.NC6_4602_Mass = data.GCA_nC6_4602_Mass.ToDecimal();
        record.NC6_4602_MassTotal = data.GCA_nC6_4602_MassTotal.ToDecimal();
        record.NC6_Station = data.GCA_nC6_Station.ToDecimal();

        record.NC7_4601_Mass = data.GCA_nC7_4601_Mass.ToDecimal();
        record.NC7_4601_MassTotal = data.GCA_nC7_4601_MassTotal.ToDecimal();
        record.NC7_4602_Mass = data.GCA_nC7_4602_Mass.ToDecimal();
        record.NC7_4602_MassTotal = data.GCA_nC7_4602_MassTotal.ToDecimal();
        record.NC7_Station = data.GCA_nC7_Station.ToDecimal();

        record.NC8_4601_Mass = data.GCA_nC8_4601_Mass.ToDecimal();
        record.NC8_4601_MassTotal = data.GCA_nC8_4601_MassTotal.ToDecimal();
        record.NC8_4602_Mass = data.GCA_nC8_4602_Mass.ToDecimal();
        record.NC8_4602_MassTotal = data.GCA_nC8_4602_MassTotal.ToDecimal();
        record.NC8_Station = data.GCA_nC8_Station.ToDecimal();

        record.NC9_4601_Mass = data.GCA_nC9_4601_Mass.ToDecimal();
        record.NC9_4601_MassTotal = data.GCA_nC9_4601_MassTotal.ToDecimal();
        record.NC9_4602_Mass = data.GCA_nC9_4602_Mass.ToDecimal();
        record.NC9_4602_MassTotal = data.GCA_nC9_4602_MassTotal.ToDecimal();
        record.NC9_Station = data.GCA_nC9_Station.ToDecimal();

        record.NC10_4601_Mass = data.GCA_nC10_4601_Mass.ToDecimal();
        record.NC10_4601_MassTotal = data.GCA_nC10_4601_MassTotal.ToDecimal();
        record.NC10_4602_Mass = data.GCA_nC10_4602_Mass.ToDecimal();
        record.NC10_4602_MassTotal = data.GCA_nC10_4602_MassTotal.ToDecimal();
        record.NC10_Station = data.GCA_nC10_Station.ToDecimal();

        record.N2_4601_Mass = data.GCA_N2_4601_Mass.ToDecimal();
        record.N2_4601_MassTotal = data.GCA_N2_4601_MassTotal.ToDecimal();
        record.N2_4602_Mass = data.GCA_N2_4602_Mass.ToDecimal();
        record.N2_4602_MassTotal = data.GCA_N2_4602_MassTotal.ToDecimal();
        record.N2_Station = data.GCA_N2_Station.ToDecimal();

        record.CO2_4601_Mass = data.GCA_CO2_4601_Mass.ToDecimal();
        record.CO2_4601_MassTotal = data.GCA_CO2_4601_MassTotal.ToDecimal();
        record.CO2_4602_Mass = data.GCA_CO2_4602_Mass.ToDecimal();
        record.CO2_4602_MassTotal = data.GCA_CO2_4602_MassTotal.ToDecimal();
        record.CO2_Station = data.GCA_CO2_Station.ToDecimal();

        // Total and C5Plus follow the same five-column layout. They are copied as given from the
        // source fields and are not summed from the components above.
        record.Total_4601_Mass = data.GCA_Total_4601_Mass.ToDecimal();
        record.Total_4601_MassTotal = data.GCA_Total_4601_MassTotal.ToDecimal();
        record.Total_4602_Mass = data.GCA_Total_4602_Mass.ToDecimal();
        record.Total_4602_MassTotal = data.GCA_Total_4602_MassTotal.ToDecimal();
        record.Total_Station = data.GCA_Total_Station.ToDecimal();

        record.C5Plus_4601_Mass = data.GCA_C5Plus_4601_Mass.ToDecimal();
        record.C5Plus_4601_MassTotal = data.GCA_C5Plus_4601_MassTotal.ToDecimal();
        record.C5Plus_4602_Mass = data.GCA_C5Plus_4602_Mass.ToDecimal();
        record.C5Plus_4602_MassTotal = data.GCA_C5Plus_4602_MassTotal.ToDecimal();
        record.C5Plus_Station = data.GCA_C5Plus_Station.ToDecimal();
    }
    /// <summary>
    /// Same find-or-create-by-date flow, targeting the flow-weighted average table.
    /// </summary>
    private async Task UpsertFlowWeightedAverageAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportFlowWeightedAverage>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateFlowWeightedAverage(data, record);
        }
        else
        {
            record = new DailySummaryReportFlowWeightedAverage { Date = reportDate ?? DateTime.MinValue };
            PopulateFlowWeightedAverage(data, record);
            genericRepo.Insert(record);
        }
    }

    /// <summary>
    /// Copies six measured quantities, each for meter 4601, meter 4602 and the station. The
    /// FlowWeightedAverages source prefix is dropped on the record.
    /// </summary>
    private void PopulateFlowWeightedAverage(DailyReportSummaryReport data, DailySummaryReportFlowWeightedAverage record)
    {
        record.DifferentialPressure_4601 = data.FlowWeightedAveragesDifferentialPressure_4601.ToDecimal();
        record.DifferentialPressure_4602 = data.FlowWeightedAveragesDifferentialPressure_4602.ToDecimal();
        record.DifferentialPressure_Station = data.FlowWeightedAveragesDifferentialPressure_Station.ToDecimal();

        record.Pressure_4601 = data.FlowWeightedAveragesPressure_4601.ToDecimal();
        record.Pressure_4602 = data.FlowWeightedAveragesPressure_4602.ToDecimal();
        record.Pressure_Station = data.FlowWeightedAveragesPressure_Station.ToDecimal();

        record.Temperature_4601 = data.FlowWeightedAveragesTemperature_4601.ToDecimal();
        record.Temperature_4602 = data.FlowWeightedAveragesTemperature_4602.ToDecimal();
        record.Temperature_Station = data.FlowWeightedAveragesTemperature_Station.ToDecimal();

        record.LineDensity_4601 = data.FlowWeightedAveragesLineDensity_4601.ToDecimal();
        record.LineDensity_4602 = data.FlowWeightedAveragesLineDensity_4602.ToDecimal();
        record.LineDensity_Station = data.FlowWeightedAveragesLineDensity_Station.ToDecimal();

        record.BaseDensity_4601 = data.FlowWeightedAveragesBaseDensity_4601.ToDecimal();
        record.BaseDensity_4602 = data.FlowWeightedAveragesBaseDensity_4602.ToDecimal();
        record.BaseDensity_Station = data.FlowWeightedAveragesBaseDensity_Station.ToDecimal();

        record.HeatingValue_4601 = data.FlowWeightedAveragesHeatingValue_4601.ToDecimal();
        record.HeatingValue_4602 = data.FlowWeightedAveragesHeatingValue_4602.ToDecimal();
        record.HeatingValue_Station = data.FlowWeightedAveragesHeatingValue_Station.ToDecimal();
    }
    /// <summary>
    /// Same find-or-create-by-date flow, targeting the flow average table.
    /// </summary>
    private async Task UpsertFlowAverageAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportFlowAverage>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateFlowAverage(data, record);
        }
        else
        {
            record = new DailySummaryReportFlowAverage { Date = reportDate ?? DateTime.MinValue };
            PopulateFlowAverage(data, record);
            genericRepo.Insert(record);
        }
    }

    /// <summary>
    /// Mirrors the period total layout, but energy has a single column per meter with no unit
    /// suffix, while period totals keep separate GJ and MMBTU columns.
    /// </summary>
    private void PopulateFlowAverage(DailyReportSummaryReport data, DailySummaryReportFlowAverage record)
    {
        record.GrossVolume_4601 = data.FlowAveragesGrossVolume_4601.ToDecimal();
        record.GrossVolume_4602 = data.FlowAveragesGrossVolume_4602.ToDecimal();
        record.GrossVolume_Station = data.FlowAveragesGrossVolume_Station.ToDecimal();

        record.StandardVolume_Metric_4601 = data.FlowAveragesStandardVolume_Metric_4601.ToDecimal();
        record.StandardVolume_Metric_4602 = data.FlowAveragesStandardVolume_Metric_4602.ToDecimal();
        record.StandardVolume_Metric_Station = data.FlowAveragesStandardVolume_Metric_Station.ToDecimal();

        record.StandardVolume_Imperial_4601 = data.FlowAveragesStandardVolume_Imperial_4601.ToDecimal();
        record.StandardVolume_Imperial_4602 = data.FlowAveragesStandardVolume_Imperial_4602.ToDecimal();
        record.StandardVolume_Imperial_Station = data.FlowAveragesStandardVolume_Imperial_Station.ToDecimal();

        record.Mass_4601 = data.FlowAveragesMass_4601.ToDecimal();
        record.Mass_4602 = data.FlowAveragesMass_4602.ToDecimal();
        record.Mass_Station = data.FlowAveragesMass_Station.ToDecimal();

        // These three energy fields come from source properties without a unit in their names,
        // unlike the GJ and MMBTU fields read for period totals.
        record.Energy_4601 = data.FlowAveragesEnergy_4601.ToDecimal();
        record.Energy_4602 = data.FlowAveragesEnergy_4602.ToDecimal();
        record.Energy_Station = data.FlowAveragesEnergy_Station.ToDecimal();


    }
    /// <summary>
    /// Same find-or-create-by-date flow, targeting the cumulative total table. It runs first in the
    /// processing sequence.
    /// </summary>
    private async Task UpsertCumulativeTotalAsync(DateTime? reportDate, DailyReportSummaryReport data)
    {
        var genericRepo = _unitOfWork.GetGenericRepository<DailySummaryReportCumulativeTotal>();
        var record = await genericRepo.Get().Where(x => x.Date == reportDate).FirstOrDefaultAsync();

        if (record != null)
        {
            PopulateCumulativeTotal(data, record);
        }
        else
        {
            record = new DailySummaryReportCumulativeTotal { Date = reportDate ?? DateTime.MinValue };
            PopulateCumulativeTotal(data, record);
            genericRepo.Insert(record);
        }
    }

    /// <summary>
    /// Same volume and mass layout as period totals, but energy is copied only in GJ. No MMBTU
    /// columns are set for cumulative totals.
    /// </summary>
    private void PopulateCumulativeTotal(DailyReportSummaryReport data, DailySummaryReportCumulativeTotal record)
    {
        record.GrossVolume_4601 = data.CumulativeTotalsGrossVolume_4601.ToDecimal();
        record.GrossVolume_4602 = data.CumulativeTotalsGrossVolume_4602.ToDecimal();
        record.GrossVolume_Station = data.CumulativeTotalsGrossVolume_Station.ToDecimal();

        record.StandardVolume_Metric_4601 = data.CumulativeTotalsStandardVolume_Metric_4601.ToDecimal();
        record.StandardVolume_Metric_4602 = data.CumulativeTotalsStandardVolume_Metric_4602.ToDecimal();
        record.StandardVolume_Metric_Station = data.CumulativeTotalsStandardVolume_Metric_Station.ToDecimal();

        record.StandardVolume_Imperial_4601 = data.CumulativeTotalsStandardVolume_Imperial_4601.ToDecimal();
        record.StandardVolume_Imperial_4602 = data.CumulativeTotalsStandardVolume_Imperial_4602.ToDecimal();
        record.StandardVolume_Imperial_Station = data.CumulativeTotalsStandardVolume_Imperial_Station.ToDecimal();

        record.Mass_4601 = data.CumulativeTotalsMass_4601.ToDecimal();
        record.Mass_4602 = data.CumulativeTotalsMass_4602.ToDecimal();
        record.Mass_Station = data.CumulativeTotalsMass_Station.ToDecimal();

        // These are the last fields written for cumulative totals. Any further cumulative energy
        // unit would need both a source property and a record column added here.
        record.Energy_4601_GJ = data.CumulativeTotalsEnergy_4601_GJ.ToDecimal();
        record.Energy_4602_GJ = data.CumulativeTotalsEnergy_4602_GJ.ToDecimal();
        record.Energy_Station_GJ = data.CumulativeTotalsEnergy_Station_GJ.ToDecimal();




    }
}
