using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public partial class
    ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>,
        IProcessExtractedDataService<SOSDailyOperationReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private Helper _helper;

    /// <summary>
    /// Text constants shared by the partial class's section handlers. They are not used in the
    /// utility section shown here.
    /// </summary>
    private const string NA = "N/A";
    private const string WaterContentInGasRemark = "Shaw Meter : Nil";
    private const string CondensateWaterCutMeterRemark = "QT-3030/3130 Average";

    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<DailyHealthSafetyEnvironment> _dailyHSEService;
    private readonly IGenericService<DailyHIPProduction> _dailyHIPProductionService;
    private readonly IGenericService<DailySK10Production> _dailySK10ProductionService;
    private readonly IGenericService<DailyFPSOHelangProduction> _dailyFPSOProductionService;
    private readonly IGenericService<DailyMajorEquipmentStatus> _dailyMajorEquipmentStatusService;
    private readonly IGenericService<DailyCiNalco> _dailyCiNalcoService;
    private readonly IGenericService<DailyInowacInjection> _dailyInowacInjectionService;
    private readonly IGenericService<DailyWellHeadAndSeparationSystem> _dailyWellHeadAndSeparationSystemService;
    private readonly IGenericService<DailyWellStreamCooler> _dailyWellStreamCoolerService;
    private readonly IGenericService<DailyGlycolPump> _dailyGlycolPumpService;
    private readonly IGenericService<DailyGasCondensateExportSamplerAndExportLine>
        _dailyGasCondensateExportSamplerAndExportLineService;

    private readonly IGenericService<DailyHIPWellHeadParameter> _dailyHIPWellHeadParameterService;
    private readonly IGenericService<DailyLWPWellHeadParameter> _dailyLWPWellHeadParameterService;
    private readonly IGenericService<DailyKawasakiExportCompressor> _dailyKawasakiExportCompressorService;
    private readonly IGenericService<DailyRollsRoyceRB211Engine> _dailyRollsRoyceRB211EngineService;
    private readonly IGenericService<DailyPowerGenerationAndDistribution> _dailyPowerGenerationAndDistributionService;
    private readonly IGenericService<DailyProducedWaterTreatmentSystem> _dailyProducedWaterTreatmentSystemService;
    private readonly IGenericService<DailySandDisposalDesander> _dailySandDisposalDesanderService;
    private readonly IGenericService<DailyCoolingMediumSystem> _dailyCoolingMediumSystemService;
    private readonly IGenericService<DailyUtility> _dailyUtilityService;
    private readonly IGenericService<DailyGlycolTrain> _dailyGlycolTrainService;
    private readonly IGenericService<CombinedDailyReport> _combinedDailyReportService;
    
    private readonly IGenericService<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>
        _dailyRollsRoyceRB211EngineAdditionalParamMonitoringService;

    /// <summary>
    /// Matches the word "drum", optionally preceded by a whitespace-bounded phrase that begins with
    /// a digit. That leading digit is captured in a group of its own.
    /// </summary>
    private readonly Regex _desanderActivityRegex = new Regex("((\\s(\\d)(?:.+)\\s)?(\\bdrum\\b))");
     /// <summary>
     /// Captures the first opening parenthesis through the last closing one, including the
     /// parentheses, because ".*" is greedy.
     /// </summary>
     private readonly Regex _wellHeadNameRegex = new Regex("(\\(.*\\))");
    
    public ProcessExtractedDataService(IServiceProvider serviceProvider,
        ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity,
        IGenericService<DailyHealthSafetyEnvironment> dailyHSEService,
        IGenericService<DailyHIPProduction> dailyHIPProductionService,
        IGenericService<DailySK10Production> dailySK10ProductionService,
        IGenericService<DailyFPSOHelangProduction> dailyFPSOProductionService,
        IGenericService<DailyMajorEquipmentStatus> dailyMajorEquipmentStatusService,
        IGenericService<DailyCiNalco> dailyCiNalcoService,
        IGenericService<DailyInowacInjection> dailyInowacInjectionService,
        IGenericService<DailyWellHeadAndSeparationSystem> dailyWellHeadAndSeparationSystemService,
        IGenericService<DailyWellStreamCooler> dailyWellStreamCoolerService,
        IGenericService<DailyGlycolPump> dailyGlycolPumpService,
        IGenericService<DailyGasCondensateExportSamplerAndExportLine>
            dailyGasCondensateExportSamplerAndExportLineService,
        IGenericService<DailyHIPWellHeadParameter> dailyHIPWellHeadParameterService,
        IGenericService<DailyLWPWellHeadParameter> dailyLWPWellHeadParameterService,
        IGenericService<DailyKawasakiExportCompressor> dailyKawasakiExportCompressorService,
        IGenericService<DailyRollsRoyceRB211Engine> dailyRollsRoyceRB211EngineService,
        IGenericService<DailyPowerGenerationAndDistribution> dailyPowerGenerationAndDistributionService,
        IGenericService<DailyProducedWaterTreatmentSystem> dailyProducedWaterTreatmentSystemService,
        IGenericService<DailySandDisposalDesander> dailySandDisposalDesanderService,
        IGenericService<DailyCoolingMediumSystem> dailyCoolingMediumSystemService,
        IGenericService<DailyUtility> dailyUtilityService,
        IGenericService<DailyGlycolTrain> dailyGlycolTrainService,
        IGenericService<CombinedDailyReport> combinedDailyReportService,
        IUnitOfWork unitOfWork,
        IGenericService<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>
            dailyRollsRoyceRB211EngineAdditionalParamMonitoringService)
        : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;

        _userIdentity = userIdentity;
        _dailyHSEService = dailyHSEService;
        _dailyHIPProductionService = dailyHIPProductionService;
        _dailySK10ProductionService = dailySK10ProductionService;
        _dailyFPSOProductionService = dailyFPSOProductionService;
        _dailyMajorEquipmentStatusService = dailyMajorEquipmentStatusService;
        _dailyCiNalcoService = dailyCiNalcoService;
        _dailyInowacInjectionService = dailyInowacInjectionService;
        _dailyWellHeadAndSeparationSystemService = dailyWellHeadAndSeparationSystemService;
        _dailyWellStreamCoolerService = dailyWellStreamCoolerService;
        _dailyGlycolPumpService = dailyGlycolPumpService;
        _dailyGasCondensateExportSamplerAndExportLineService = dailyGasCondensateExportSamplerAndExportLineService;
        _dailyHIPWellHeadParameterService = dailyHIPWellHeadParameterService;
        _dailyLWPWellHeadParameterService = dailyLWPWellHeadParameterService;
        _dailyKawasakiExportCompressorService = dailyKawasakiExportCompressorService;
        _dailyRollsRoyceRB211EngineService = dailyRollsRoyceRB211EngineService;
        _dailyPowerGenerationAndDistributionService = dailyPowerGenerationAndDistributionService;
        _dailyProducedWaterTreatmentSystemService = dailyProducedWaterTreatmentSystemService;
        _dailySandDisposalDesanderService = dailySandDisposalDesanderService;
        _dailyCoolingMediumSystemService = dailyCoolingMediumSystemService;
        _dailyUtilityService = dailyUtilityService;
        _dailyGlycolTrainService = dailyGlycolTrainService;
        _combinedDailyReportService = combinedDailyReportService;
        _dailyRollsRoyceRB211EngineAdditionalParamMonitoringService =
            dailyRollsRoyceRB211EngineAdditionalParamMonitoringService;
    }


    /// <summary>
    /// No single date is taken from the model because a report can span several days, each with its
    /// own date in MessageIdentifier.
    /// </summary>
    public override DateTimeOffset? GetDate(SOSDailyOperationReport model)
    {
        return null;
    }

    /// <summary>
    /// Always reports the model as valid. Bad dates and missing values are handled per section
    /// during the upsert instead.
    /// </summary>
    public override Task<bool> ValidateAsync(SOSDailyOperationReport model,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(true);
    }

    public async Task<bool> UpsertExtractedDataAsync(SOSDailyOperationReport model,
        CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}. ExtractedMessage={@ExtractedMessage}",
                  nameof(SOSDailyOperationReport),
                model
            );

            var report = model;
            // The identity's UniqueName is set to the source file path before any write, so the
            // saves below run under that name. It is set once for the whole report, not per day.
            _userIdentity.UniqueName =  report.FilePath;

            // Each detail is one report day, identified by the date text in MessageIdentifier.
            // Days are processed in sequence, and a failure in any day stops the remaining days
            // because the catch below rethrows.
            foreach (var reportDetail in report.SOSDailyOperationReportDetails)
            {
                // A MessageIdentifier that cannot be parsed becomes the default DateTimeOffset
                // instead of stopping the loop. The approval check then runs against that default
                // date, and each section is left to reject the bad date itself, as the utility
                // section does.
                DateTimeOffset date =
                    _helper.ConvertToDateTimeOffset(reportDetail.MessageIdentifier.Trim(), DateTimeFormat)
                        .GetValueOrDefault();
                // Days whose combined daily report is already approved are skipped entirely, so
                // approved figures are never overwritten by a re-extracted document.
                if (!await CheckIsCombinedDailyReportApprovedAsync(date))
                {
                    // Sections run one after another and each one awaits its own writes. A failure
                    // partway leaves the earlier sections of the same day already saved, since
                    // nothing here wraps a day in a single transaction.
                    await ProcessDailyHealthSafetyEnvironmentDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyHIPProductionDataAsync(reportDetail, cancellationToken);
                    await ProcessDailySK10ProductionDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyFPSOProductionDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyMajorEquipmentStatusDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyCiNalcoDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyInowacInjectionDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyWellHeadAndSeparationSystemDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyWellStreamCoolerDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyGlycolPumpDataAsync(reportDetail, cancellationToken);
                    await ProcessGasCondensateExportSamplerAndExportLineDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyHIPWellHeadParameterDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyLWPWellHeadParameterDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyKawasakiExportCompressorDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyRollsRoyceRB211EngineDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyPowerGenerationAndDistributionDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyProducedWaterTreatmentSystemDataAsync(reportDetail, cancellationToken);
                    await ProcessDailySandDisposalDesanderDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyCoolingMediumSystemDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyUtilityDataAsync(reportDetail, cancellationToken);
                    await ProcessDailyGlycolTrainDataAsync(reportDetail, cancellationToken);
                }
                else
                {
                    _logger.LogInformation("Combined Daily Report is approved. Date={Date}", date);
                }
            }
        }
        catch (Exception exception)
        {
            // The exception is logged with the method name as the message and then rethrown, so
            // the caller still sees the failure and the completion log below is skipped.
            _logger.LogError(exception, nameof(UpsertExtractedDataAsync));
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(SOSDailyOperationReport));
        return true;
    }


    private async Task ProcessDailyUtilityDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Utility Data for {Date}", data.MessageIdentifier);


        // The date is parsed again here even though the caller already parsed it. The caller turns
        // a failed parse into the default DateTimeOffset and carries on, so this check is what
        // stops utility rows from being written for an unreadable identifier.
        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyUtilityDataAsync), data.MessageIdentifier.Trim());
            return;
        }
        
        // All utility rows for the report date are loaded once so each of the twelve entries can
        // be matched in memory instead of querying per entry. The comparison is on the full
        // DateTimeOffset value, so a stored row with a different time part or offset is not
        // matched and a second row for the same day gets inserted.
        var dailyUtilities =
            await _dailyUtilityService.Get()
                .Where(x => x.Date == reportDate)
                .ToListAsync();

        // One record per fixed piece of equipment. Each Status is trimmed extracted text, and Trim
        // throws on a null field. That exception is logged and rethrown by
        // UpsertExtractedDataAsync, which stops every later section and day of the report.
        var dailyUtilityModel = new List<DailyUtility>()
        {
            new DailyUtility
            {
                // reportDate is known to have a value after the early return above, so the
                // MinValue fallback never applies. It only unwraps the nullable.
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Hypo Chlorinator, Sys A",
                Status = data.Utility.HypochlorinatorA.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Hypo Chlorinator, Sys B",
                Status = data.Utility.HypochlorinatorB.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Fire Water Pump, P-5300",
                Status = data.Utility.P5300.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Fire Water Pump, P-5310",
                Status = data.Utility.P5310.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Water Maker, A-5260",
                Status = data.Utility.A5260.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Sea Water Lift Pump, P-4100",
                Status = data.Utility.P4100.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Sea Water Lift Pump, P-4105",
                Status = data.Utility.P4105.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Sea Water Lift Pump, P-4110",
                Status = data.Utility.P4110.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Utility Sea Water Lift Pump, P-4115",
                Status = data.Utility.P4115.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Utility Sea Water Lift Pump, P-4120",
                Status = data.Utility.P4120.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Instrument Air Compressor, A-5400",
                Status = data.Utility.A5400.Trim()
            },
            new DailyUtility
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                UtilityName = "Instrument Air Compressor, A-5430",
                Status = data.Utility.A5430.Trim()
            }
        };

        // Upsert keyed on UtilityName within the report date. Existing rows for that date are
        // matched by exact name, so renaming an entry below creates a new row next to the old one
        // instead of updating it. Rows already stored under names missing from the list are never
        // touched or removed.
        if (dailyUtilities.Count > 0)
        {
            foreach (var dailyUtil in dailyUtilityModel)
            {
                //update
                var utilityModel = dailyUtilities
                    .Where(x => x.UtilityName == dailyUtil.UtilityName)
                    .FirstOrDefault();

                // When several stored rows share a name for the date, only the first one found is
                // updated and the rest stay as they are.
                if (utilityModel != null)
                {
                    // Reassigning the name is a no-op because the row was found by this exact
                    // name. Only Status actually changes.
                    utilityModel.UtilityName = dailyUtil.UtilityName;
                    utilityModel.Status = dailyUtil.Status;
                    await _dailyUtilityService.UpdateAsync(utilityModel, utilityModel.Id);
                }
                else
                {
                    await _dailyUtilityService.InsertAsync(dailyUtil);
                }
            }
        }
        else
        {
            // No rows exist for this date yet, so all twelve entries are inserted.
            foreach (var dailyUtil in dailyUtilityModel)
            {
                await _dailyUtilityService.InsertAsync(dailyUtil);
            }
        }
    }
}
