/*
 * Keeps daily HIP production records and their derived data in step. The create and update hooks
 * fill in the gas export performance status on the incoming entity from the cumulative export and
 * its plan. The created and updated hooks then upsert the same-date DailyHIPFieldD summary and
 * recompute the indicator on every same-date DailyGlycolTrain, in that order, before calling the
 * base handler. Delete adds no work of its own, so derived rows are left as they are.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

public class DailyHIPProductionHandler(Helper helper, IGenericService<DailyHIPFieldD> dailyHIPFieldDService, IGenericService<DailyGlycolTrain> dailyGlycolTrainService) : HandlerBase<DailyHIPProduction>
{
    private readonly Helper _helper = helper;
    private readonly IGenericService<DailyHIPFieldD> _dailyHIPFieldDService = dailyHIPFieldDService;
    private readonly IGenericService<DailyGlycolTrain> _dailyGlycolTrainService = dailyGlycolTrainService;
    public override Task OnCreateAsync(DailyHIPProduction entity)
    {
        CalculatePerformanceStatus(entity);
        return base.OnCreateAsync(entity);
    }

    public override async Task OnCreatedAsync(DailyHIPProduction entity)
    {
        await UpsertDailyHIPFieldDAsync(entity);
        await UpdateDailyGlycolTrainIndicatorAsync(entity);
        await base.OnCreatedAsync(entity);
    }

    public override Task OnDeletedAsync(DailyHIPProduction entity)
    {
        return base.OnDeletedAsync(entity);
    }

    public override Task OnUpdateAsync(DailyHIPProduction entity, DailyHIPProduction entityInDb = null)
    {
        CalculatePerformanceStatus(entity);
        return base.OnUpdateAsync(entity, entityInDb);
    }

    public override async Task OnUpdatedAsync(DailyHIPProduction entity)
    {
        await UpsertDailyHIPFieldDAsync(entity);
        await UpdateDailyGlycolTrainIndicatorAsync(entity);
        await base.OnUpdatedAsync(entity);
    }

    private void CalculatePerformanceStatus(DailyHIPProduction entity)
    {
        entity.HIPCumulativeGasExportPerformanceStatus = _helper.CalculatePerformanceStatus(entity.HIPCumulativeGasExport, entity.HIPGasExportGODCPlan);
    }

    private async Task UpsertDailyHIPFieldDAsync(DailyHIPProduction dailyHIPProduction)
    {
        // Matches on exact Date equality and takes the first match, so the summary is shared only
        // with a record whose Date value is identical.
        var dailyHIPFieldD = await _dailyHIPFieldDService.Get().Where(x => x.Date == dailyHIPProduction.Date).FirstOrDefaultAsync();
        if (dailyHIPFieldD == null)
        {
            // Month is set only when the summary is first created, and later updates leave it
            // unchanged.
            dailyHIPFieldD = new DailyHIPFieldD
            {
                Date = dailyHIPProduction.Date,
                Month = _helper.GetFirstDayOfCurrentMonth(dailyHIPProduction.Date),
            };
            CalculateDailyHIPFieldD(dailyHIPFieldD, dailyHIPProduction);
            await _dailyHIPFieldDService.InsertAsync(dailyHIPFieldD);
        }
        else
        {
            CalculateDailyHIPFieldD(dailyHIPFieldD, dailyHIPProduction);
            await _dailyHIPFieldDService.UpdateAsync(dailyHIPFieldD, dailyHIPFieldD.Id);
        }
    }
    private void CalculateDailyHIPFieldD(DailyHIPFieldD dailyHIPFieldD, DailyHIPProduction dailyHIPProduction)
    {
        dailyHIPFieldD.GasExport = dailyHIPProduction.HIPCumulativeGasExport;
        dailyHIPFieldD.GasFuel = dailyHIPProduction.FuelGas;
        dailyHIPFieldD.GasVent = dailyHIPProduction.LPVent;
        // Missing gas figures count as zero: export 10, fuel null and vent 2 give a total of 12.
        dailyHIPFieldD.GasTotal = (dailyHIPFieldD.GasExport ?? 0) + (dailyHIPFieldD.GasFuel ?? 0) + (dailyHIPFieldD.GasVent ?? 0);

        dailyHIPFieldD.CondensateExport = dailyHIPProduction.HIPCumulativeCondensateExport;
        // The ratio is written only when the total is positive and a condensate value exists,
        // which avoids dividing by zero; otherwise CGR is not touched. Example: condensate 3 over
        // a total of 12 gives 0.25.
        if (dailyHIPFieldD.GasTotal > 0 && dailyHIPFieldD.CondensateExport.HasValue)
        {
            dailyHIPFieldD.CGR = dailyHIPFieldD.CondensateExport / dailyHIPFieldD.GasTotal;
        }

        dailyHIPFieldD.WaterProduced = dailyHIPProduction.HIPCumulativeWaterProduction;
        if (dailyHIPFieldD.GasTotal > 0 && dailyHIPFieldD.WaterProduced.HasValue)
        {
            dailyHIPFieldD.WGR = dailyHIPFieldD.WaterProduced / dailyHIPFieldD.GasTotal;
        }
    }
    private async Task UpdateDailyGlycolTrainIndicatorAsync(DailyHIPProduction dailyHIPProduction)
    {
        // A null or zero export fails this test, so there is no division by zero and the glycol
        // rows are left untouched.
        if (dailyHIPProduction.HIPCumulativeGasExport > 0)
        {
            var dailyGlycolTrains = await _dailyGlycolTrainService.Get()
                                        .Where(x => x.Date == dailyHIPProduction.Date).ToListAsync();
            foreach (var dailyGlycolTrain in dailyGlycolTrains)
            {
                // The indicator is level drop per unit of gas exported: a level drop of 5 with an
                // export of 10 gives 0.5. Each row is saved with its own update call.
                dailyGlycolTrain.Indicator = dailyGlycolTrain.LevelDrop / dailyHIPProduction.HIPCumulativeGasExport;
                await _dailyGlycolTrainService.UpdateAsync(dailyGlycolTrain, dailyGlycolTrain.Id);
            }
        }
    }
}
