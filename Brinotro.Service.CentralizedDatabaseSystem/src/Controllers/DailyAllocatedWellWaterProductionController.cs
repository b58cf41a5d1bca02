/*
 * Exposes DailyAllocatedWellWaterProduction over OData, with every action coming from the generic
 * base controller using a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyAllocatedWellWaterProductionController : ODataGenericControllerBase<DailyAllocatedWellWaterProduction, long>
{
    /// <summary>
    /// Only passes the injected service and logger on to the base.
    /// </summary>
    public DailyAllocatedWellWaterProductionController(IGenericService<DailyAllocatedWellWaterProduction> genericService, ILogger<DailyAllocatedWellWaterProductionController> logger)
        : base(genericService, logger)
    {
    }
}
