/*
 * Exposes DailyAllocatedWellCondensateProduction over OData, with all actions inherited from the
 * generic base controller keyed by long.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyAllocatedWellCondensateProductionController : ODataGenericControllerBase<DailyAllocatedWellCondensateProduction, long>
{
    /// <summary>
    /// Only forwards the injected service and logger to the base class.
    /// </summary>
    public DailyAllocatedWellCondensateProductionController(IGenericService<DailyAllocatedWellCondensateProduction> genericService, ILogger<DailyAllocatedWellCondensateProductionController> logger)
        : base(genericService, logger)
    {
    }
}
