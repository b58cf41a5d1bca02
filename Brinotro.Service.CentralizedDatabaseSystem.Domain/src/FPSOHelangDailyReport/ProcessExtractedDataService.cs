/*
 * Takes one extracted FPSO Helang daily report and writes three daily records from it, one per
 * table: health/safety/environment, production and diesel, each matched to existing data by the
 * report date. UpsertExtractedDataAsync opens a DI scope and sets the scoped user identity's
 * UniqueName to the report's file path. It then resolves one generic service per entity and runs
 * the three processing steps in sequence. Each step parses the report date with the fixed format
 * and stops with false if that fails. Otherwise it updates the row already stored for that date,
 * or inserts a new one. The method returns true once all three steps finish without throwing,
 * whatever each step returned.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;

/// <summary>
/// The FPSO Helang variant of the extracted-data processor; the base class receives the unit of
/// work and logger, and GetDate overrides its date hook.
/// </summary>
public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<FPSOHelangDailyReport>,
    IProcessExtractedDataService<FPSOHelangDailyReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    /// <summary>
    /// Every date parse in this class goes through this helper's ConvertToDateTimeOffset with
    /// DateTimeFormat; a null result is treated as an unparseable date.
    /// </summary>
    private Helper _helper;
    private const string FPSODIESELCONSUMPTION = "FPSO Diesel Consumption (MT)";
    /// <summary>
    /// Pattern handed to the helper for the report's Date text; read as a .NET custom format it
    /// means unpadded day and month, a four-digit year, and a 12-hour clock (hh) followed by an
    /// AM/PM designator (tt).
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

    public ProcessExtractedDataService(
        IServiceProvider serviceProvider,
        ILogger<ProcessExtractedDataService> logger,
        Helper helper, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
    }

    public async Task<bool> UpsertExtractedDataAsync(FPSOHelangDailyReport model,
        CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(FPSOHelangDailyReport));

            FPSOHelangDailyReport report = model;

            using IServiceScope scope = _serviceProvider.CreateScope();
            IUserIdentity userIdentity = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
            // UniqueName is set to the report's file path before the generic services are resolved
            // from the same scope.
            userIdentity.UniqueName = report.FilePath;

            IGenericService<DailyHealthSafetyEnvironment> dailyHealthSafetyEnvironmentService =
                scope.ServiceProvider.GetRequiredService<IGenericService<DailyHealthSafetyEnvironment>>();
            IGenericService<DailyFPSOHelangProduction> dailyFPSOHelangProductionService =
                scope.ServiceProvider.GetRequiredService<IGenericService<DailyFPSOHelangProduction>>();
            IGenericService<DailyDiesel> dailyDieselService =
                scope.ServiceProvider.GetRequiredService<IGenericService<DailyDiesel>>();

            // The steps run one after another on the same report; each parses the date itself, so
            // a bad date makes each return false without throwing.
            await ProcessDailyHealthSafetyEnvironmentDataAsync(report, dailyHealthSafetyEnvironmentService,
                cancellationToken);
            await ProcessDailyFPSOHelangProductionDataAsync(report, dailyFPSOHelangProductionService,
                cancellationToken);
            await ProcessDailyDieselDataAsync(report, dailyDieselService,
                cancellationToken);
        }
        catch (Exception ex)
        {
            // Logs with the method name as the message, then rethrows with the original stack
            // trace, so the final log line and return true run only when no step threw.
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(FPSOHelangDailyReport));

        return true;
    }

    /// <summary>
    /// Converts the report's Date text with DateTimeFormat; a null result means the text did not
    /// parse, and callers then skip the write.
    /// </summary>
    public override DateTimeOffset? GetDate(FPSOHelangDailyReport model)
    {
        return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
    }

    private async Task<bool> ProcessDailyHealthSafetyEnvironmentDataAsync(
        FPSOHelangDailyReport data,
        IGenericService<DailyHealthSafetyEnvironment> genericService,
        CancellationToken cancellationToken = default)
    {
        DailyHealthSafetyEnvironment result = null;

        DateTimeOffset? reportDate = GetDate(data);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyHealthSafetyEnvironmentDataAsync), data.Date);
            return false;
        }

        // Finds the first stored row whose Date equals the parsed date; null leads to an insert
        // below, and any row found is updated instead.
        DailyHealthSafetyEnvironment dailyEntity = await genericService.Get()
            .Where(dailyHealthSafetyEnvironment =>
                dailyHealthSafetyEnvironment.Date == reportDate)
            .FirstOrDefaultAsync();

        // Built before the branch so the update and insert paths share one set of converted
        // values; ToInteger is applied to the POB, wind speed and visibility text.
        DailyHealthSafetyEnvironment dailyHealthSafetyEnvironment = new DailyHealthSafetyEnvironment
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            Total_HIP_POB = data.HealthSafetyEnvironment.TotalFPSOHelangPOB.ToInteger(),
            Weather = data.HealthSafetyEnvironment.Weather,
            WindSpeed = data.HealthSafetyEnvironment.WindSpeed.ToInteger(),
            WindDirection = data.HealthSafetyEnvironment.WindDirection,
            SwellWaveHeight = data.HealthSafetyEnvironment.WaveHeight,
            Visibility = data.HealthSafetyEnvironment.Visibility.ToInteger()
        };

        // On update only the measurement fields are copied; the stored row keeps its own Id and
        // Date, and that Id is passed to the service.
        if (dailyEntity != null)
        {
            dailyEntity.Total_HIP_POB = dailyHealthSafetyEnvironment.Total_HIP_POB;
            dailyEntity.Weather = dailyHealthSafetyEnvironment.Weather;
            dailyEntity.WindSpeed = dailyHealthSafetyEnvironment.WindSpeed;
            dailyEntity.WindDirection = dailyHealthSafetyEnvironment.WindDirection;
            dailyEntity.SwellWaveHeight = dailyHealthSafetyEnvironment.SwellWaveHeight;
            dailyEntity.Visibility = dailyHealthSafetyEnvironment.Visibility;
            result = await genericService.UpdateAsync(dailyEntity, dailyEntity.Id);
        }
        else
        {
            result = await genericService.InsertAsync(dailyHealthSafetyEnvironment);
        }

        // Success means the service handed back an entity from the insert or update.
        return result is not null;
    }

    private async Task<bool> ProcessDailyFPSOHelangProductionDataAsync(
        FPSOHelangDailyReport data,
        IGenericService<DailyFPSOHelangProduction> genericService,
        CancellationToken cancellationToken = default)
    {
        DailyFPSOHelangProduction result = null;

        // Same parse as GetDate, done through the helper directly.
        DateTimeOffset? reportDate = _helper.ConvertToDateTimeOffset(data.Date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyFPSOHelangProductionDataAsync), data.Date);
            return false;
        }

        DailyFPSOHelangProduction dailyEntity = await genericService.Get()
            .Where(dailyFPSOHelangProduction =>
                dailyFPSOHelangProduction.Date == reportDate)
            .FirstOrDefaultAsync();

        // Each daily ProductionFigure text value is converted with ToDecimal into the FPSO column
        // it is assigned to.
        DailyFPSOHelangProduction dailyFPSOHelangProduction = new DailyFPSOHelangProduction
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            FPSOCumulativeGasExport = data.ProductionFigure.DailyGasExport.ToDecimal(),
            FPSOCumulativeCrudeOil = data.ProductionFigure.DailyCrudeOil.ToDecimal(),
            FPSOCumulativeWaterProduction = data.ProductionFigure.DailyProducedWaterProcess.ToDecimal(),
            FPSOFlaring = data.ProductionFigure.DailyGasToFlare.ToDecimal(),
            FPSOFuelGasConsumption = data.ProductionFigure.DailyFuelGasConsumption.ToDecimal(),
        };

        if (dailyEntity != null)
        {
            dailyEntity.FPSOCumulativeGasExport = dailyFPSOHelangProduction.FPSOCumulativeGasExport;
            dailyEntity.FPSOCumulativeCrudeOil = dailyFPSOHelangProduction.FPSOCumulativeCrudeOil;
            dailyEntity.FPSOCumulativeWaterProduction = dailyFPSOHelangProduction.FPSOCumulativeWaterProduction;
            dailyEntity.FPSOFlaring = dailyFPSOHelangProduction.FPSOFlaring;
            dailyEntity.FPSOFuelGasConsumption = dailyFPSOHelangProduction.FPSOFuelGasConsumption;
            result = await genericService.UpdateAsync(dailyEntity, dailyEntity.Id);
        }
        else
        {
            result = await genericService.InsertAsync(dailyFPSOHelangProduction);
        }

        return result is not null;
    }

    private async Task<bool> ProcessDailyDieselDataAsync(
        FPSOHelangDailyReport data,
        IGenericService<DailyDiesel> genericService,
        CancellationToken cancellationToken = default)
    {
        DailyDiesel result = null;

        // Same date parse and failure handling as the other two steps.
        DateTimeOffset? reportDate = _helper.ConvertToDateTimeOffset(data.Date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyDieselDataAsync), data.Date);
            return false;
        }

        DailyDiesel dailyEntity = await genericService.Get()
            .Where(dailyDiesel =>
                dailyDiesel.Date == reportDate)
            .FirstOrDefaultAsync();

        // Diesel use comes only from ProductGas.TotalConsumptionMT; on update that single column
        // is overwritten.
        DailyDiesel dailyDiesel = new DailyDiesel
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            FPSODieselConsumption = data.ProductGas.TotalConsumptionMT.ToDecimal(),
        };

        if (dailyEntity != null)
        {
            dailyEntity.FPSODieselConsumption = dailyDiesel.FPSODieselConsumption;
            result = await genericService.UpdateAsync(dailyEntity, dailyEntity.Id);
        }
        else
        {
            result = await genericService.InsertAsync(dailyDiesel);
        }

        return result is not null;
    }
}
