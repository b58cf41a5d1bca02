/*
 * Fills in the SK10 cumulative gas export performance status from the cumulative export and its
 * plan whenever a record is created or updated, then hands off to the base handler.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

public class DailySK10ProductionHandler(Helper helper) : HandlerBase<DailySK10Production>
{
    private readonly Helper _helper = helper;
    public override Task OnCreateAsync(DailySK10Production entity)
    {
        CalculatePerformanceStatus(entity);
        return base.OnCreateAsync(entity);
    }

    public override Task OnUpdateAsync(DailySK10Production entity, DailySK10Production entityInDb = null)
    {
        CalculatePerformanceStatus(entity);
        return base.OnUpdateAsync(entity, entityInDb);
    }

    private void CalculatePerformanceStatus(DailySK10Production entity)
    {
        // The status is recomputed from the current values each time, so any status a client
        // supplied is overwritten.
        entity.SK10CumulativeGasExportPerformanceStatus = _helper.CalculatePerformanceStatus(entity.SK10CumulativeGasExport, entity.SK10GasExportGODCPlan);
    }
}
