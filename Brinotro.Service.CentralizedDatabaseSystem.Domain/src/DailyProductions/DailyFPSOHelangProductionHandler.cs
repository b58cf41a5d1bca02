/*
 * Runs around saves of DailyFPSOHelangProduction. Before a create or update it recomputes the gas
 * export performance status. After the save it upserts two derived records with the same Date: a
 * DailyFPSOFieldD with gas, crude and water figures plus totals and ratios, and a
 * DailyAllocatedWellCondensateProduction with the HIP crude estimate and percentage ratios. Each
 * upsert fetches the first record whose Date is equal. If there is none, it inserts a new one with
 * Month taken from the helper. Otherwise it updates the existing record in place.
 */
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

public class DailyFPSOHelangProductionHandler : HandlerBase<DailyFPSOHelangProduction>
{
    private readonly Helper _helper;
    private readonly IGenericService<DailyFPSOFieldD> _dailyFPSOFieldDService;
    private readonly IGenericService<DailyAllocatedWellCondensateProduction> _dailyAllocatedWellCondensateService;

    public DailyFPSOHelangProductionHandler(Helper helper, IGenericService<DailyFPSOFieldD> dailyFPSOFieldDService, IGenericService<DailyAllocatedWellCondensateProduction> dailyAllocatedWellCondensateService)
    {
        _helper = helper;
        _dailyFPSOFieldDService = dailyFPSOFieldDService;
        _dailyAllocatedWellCondensateService = dailyAllocatedWellCondensateService;
    }

    public override Task OnCreateAsync(DailyFPSOHelangProduction entity)
    {
        // The status is written to the entity before the base hook runs, so it reflects the values
        // sent in this same request.
        CalculatePerformanceStatus(entity);
        return base.OnCreateAsync(entity);
    }

    public override Task OnUpdateAsync(DailyFPSOHelangProduction entity, DailyFPSOHelangProduction? entityInDb = null)
    {
        CalculatePerformanceStatus(entity);
        return base.OnUpdateAsync(entity, entityInDb);
    }

    public override async Task OnCreatedAsync(DailyFPSOHelangProduction entity)
    {
        // Neither upsert reads the record the other writes, so their order does not change the
        // results.
        await UpsertDailyFPSOFieldDAsync(entity);
        await UpsertDailyAllocatedWellCondensateProductionAsync(entity);

        await base.OnCreatedAsync(entity);
    }

    public override async Task OnUpdatedAsync(DailyFPSOHelangProduction entity)
    {
        await UpsertDailyFPSOFieldDAsync(entity);
        await UpsertDailyAllocatedWellCondensateProductionAsync(entity);

        await base.OnUpdatedAsync(entity);
    }

    private void CalculatePerformanceStatus(DailyFPSOHelangProduction entity)
    {
        // The helper compares the actual cumulative export with the plan, and either value may be
        // null.
        entity.FPSOCumulativeGasExportPerformanceStatus = _helper.CalculatePerformanceStatus(
            entity.FPSOCumulativeGasExport,
            entity.FPSOGasExportGODCPlan);
    }

    private async Task UpsertDailyFPSOFieldDAsync(DailyFPSOHelangProduction dailyFPSOProduction)
    {
        // The match is exact equality on Date. A null result means no record exists yet for that
        // day.
        var dailyFPSOFieldD = await _dailyFPSOFieldDService.Get()
            .Where(x => x.Date == dailyFPSOProduction.Date)
            .FirstOrDefaultAsync();
        if (dailyFPSOFieldD == null)
        {
            // Month is derived by the helper from the production entry's Date.
            dailyFPSOFieldD = new()
            {
                Date = dailyFPSOProduction.Date,
                Month = _helper.GetFirstDayOfCurrentMonth(dailyFPSOProduction.Date),
            };
            CalculateDailyFPSOFieldD(dailyFPSOFieldD, dailyFPSOProduction);

            await _dailyFPSOFieldDService.InsertAsync(dailyFPSOFieldD);
        }
        else
        {
            CalculateDailyFPSOFieldD(dailyFPSOFieldD, dailyFPSOProduction);
            await _dailyFPSOFieldDService.UpdateAsync(dailyFPSOFieldD, dailyFPSOFieldD.Id);
        }
    }

    private void CalculateDailyFPSOFieldD(DailyFPSOFieldD dailyFPSOFieldD, DailyFPSOHelangProduction dailyFPSOProduction)
    {
        dailyFPSOFieldD.GasExport = dailyFPSOProduction.FPSOCumulativeGasExport;
        dailyFPSOFieldD.GasFuel = dailyFPSOProduction.FPSOFuelGasConsumption;
        dailyFPSOFieldD.GasFlare = dailyFPSOProduction.FPSOFlaring;
        // Null values count as zero in the total. For example, export 10.5, fuel null and flare
        // 0.5 give a GasTotal of 11.0.
        dailyFPSOFieldD.GasTotal = (dailyFPSOFieldD.GasExport ?? 0) + (dailyFPSOFieldD.GasFuel ?? 0) + (dailyFPSOFieldD.GasFlare ?? 0);
        dailyFPSOFieldD.LiquidTank = dailyFPSOProduction.FPSOCumulativeCrudeOil;
        // LGR is only recomputed when GasTotal is positive and crude is present, which avoids
        // dividing by zero. Otherwise an existing record keeps its previous LGR. For example, 2.2
        // over 11.0 gives 0.2.
        if (dailyFPSOFieldD.GasTotal > 0 && dailyFPSOFieldD.LiquidTank is not null)
        {
            dailyFPSOFieldD.LGR = dailyFPSOFieldD.LiquidTank / dailyFPSOFieldD.GasTotal;
        }

        dailyFPSOFieldD.WaterProcess = dailyFPSOProduction.FPSOCumulativeWaterProduction;
        // This uses the same guard as LGR, so a stored WGR survives when the gas total is zero or
        // the water value is null.
        if (dailyFPSOFieldD.GasTotal > 0 && dailyFPSOFieldD.WaterProcess is not null)
        {
            dailyFPSOFieldD.WGR = dailyFPSOFieldD.WaterProcess / dailyFPSOFieldD.GasTotal;
        }
    }

    private async Task UpsertDailyAllocatedWellCondensateProductionAsync(DailyFPSOHelangProduction dailyFPSOProduction)
    {
        var dailyAllocatedWellCondensate = await _dailyAllocatedWellCondensateService.Get()
            .Where(x => x.Date == dailyFPSOProduction.Date)
            .FirstOrDefaultAsync();
        if (dailyAllocatedWellCondensate == null)
        {
            dailyAllocatedWellCondensate = new()
            {
                Date = dailyFPSOProduction.Date,
                Month = _helper.GetFirstDayOfCurrentMonth(dailyFPSOProduction.Date),
            };
            CalculateDailyAllocatedWellCondensateProduction(dailyAllocatedWellCondensate, dailyFPSOProduction);

            await _dailyAllocatedWellCondensateService.InsertAsync(dailyAllocatedWellCondensate);
        }
        else
        {
            CalculateDailyAllocatedWellCondensateProduction(dailyAllocatedWellCondensate, dailyFPSOProduction);
            await _dailyAllocatedWellCondensateService.UpdateAsync(dailyAllocatedWellCondensate, dailyAllocatedWellCondensate.Id);
        }
    }

    private void CalculateDailyAllocatedWellCondensateProduction(DailyAllocatedWellCondensateProduction dailyAllocatedWellCondensate, DailyFPSOHelangProduction dailyFPSOProduction)
    {
        int oneHundred = 100;
        // A missing HIP estimate becomes 0.
        dailyAllocatedWellCondensate.TotalHIP = dailyFPSOProduction.EstimatedHIPCrudeToFPSO ?? 0;
        // TotalSK10 is not set here; it is read from the stored record, and a null counts as 0.
        // For example, SK10 500 and HIP 120 give a TotalFPSO of 380.
        dailyAllocatedWellCondensate.TotalFPSO = (dailyAllocatedWellCondensate.TotalSK10 ?? 0) - dailyAllocatedWellCondensate.TotalHIP;

        if (dailyAllocatedWellCondensate.TotalHIP.HasValue)
        {
            if (dailyAllocatedWellCondensate.TotalFPSO.HasValue)
            {
                // Ratios are only recomputed for a positive TotalSK10, which avoids a division by
                // zero. Otherwise the ratios already on the record stay.
                if (dailyAllocatedWellCondensate.TotalSK10 > 0)
                {
                    // Null well values count as zero.
                    var sumHelang = (dailyAllocatedWellCondensate.HL1 ?? 0) +
                        (dailyAllocatedWellCondensate.HL2 ?? 0) +
                        (dailyAllocatedWellCondensate.HL3 ?? 0) +
                        (dailyAllocatedWellCondensate.HL4 ?? 0) +
                        (dailyAllocatedWellCondensate.HL5 ?? 0) +
                        (dailyAllocatedWellCondensate.HL6 ?? 0) +
                        (dailyAllocatedWellCondensate.HL7 ?? 0) +
                        (dailyAllocatedWellCondensate.HL8 ?? 0) +
                        (dailyAllocatedWellCondensate.HL9 ?? 0) +
                        (dailyAllocatedWellCondensate.HL10 ?? 0) +
                        (dailyAllocatedWellCondensate.HL11 ?? 0) +
                        (dailyAllocatedWellCondensate.HL12 ?? 0) +
                        (dailyAllocatedWellCondensate.HM1 ?? 0) +
                        (dailyAllocatedWellCondensate.HM2 ?? 0) +
                        (dailyAllocatedWellCondensate.HM3 ?? 0) +
                        (dailyAllocatedWellCondensate.HM4 ?? 0) +
                        (dailyAllocatedWellCondensate.HM5 ?? 0);

                    // Gives a percentage of TotalSK10. For example, a sumHelang of 300 out of 500
                    // gives 60.
                    dailyAllocatedWellCondensate.RatioHelang = (sumHelang / dailyAllocatedWellCondensate.TotalSK10) * oneHundred;

                    var sumLayang = (dailyAllocatedWellCondensate.LA1 ?? 0) +
                        (dailyAllocatedWellCondensate.LA2 ?? 0) +
                        (dailyAllocatedWellCondensate.LA3 ?? 0);

                    // For example, a sumLayang of 50 out of 500 gives 10.
                    dailyAllocatedWellCondensate.RatioLayang = (sumLayang / dailyAllocatedWellCondensate.TotalSK10) * oneHundred;
                }
            }
        }

        if (dailyAllocatedWellCondensate.RatioHelang is not null &&
            dailyAllocatedWellCondensate.RatioLayang is not null)
        {
            // RatioBeryl is the remainder of 100, for example 100 - 60 - 10 = 30. This also runs
            // when both ratios come from an earlier save because the SK10 guard above skipped
            // them.
            dailyAllocatedWellCondensate.RatioBeryl = 100 - dailyAllocatedWellCondensate.RatioHelang - dailyAllocatedWellCondensate.RatioLayang;
        }
    }
}
