/*
 * Exposes DailyAllocatedWellGasProduction over OData, relying entirely on the generic base
 * controller with a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyAllocatedWellGasProductionController : ODataGenericControllerBase<DailyAllocatedWellGasProduction, long>
{
    /// <summary>
    /// Adds no behaviour; the service and logger go straight to the base constructor.
    /// </summary>
    public DailyAllocatedWellGasProductionController(IGenericService<DailyAllocatedWellGasProduction> genericService, ILogger<DailyAllocatedWellGasProductionController> logger)
        : base(genericService, logger)
    {
    }
}
