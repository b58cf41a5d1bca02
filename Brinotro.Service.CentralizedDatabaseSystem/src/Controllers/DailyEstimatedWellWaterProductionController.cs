/*
 * Has no actions of its own. DailyEstimatedWellWaterProduction requests run through
 * ODataGenericControllerBase keyed by long, which receives this controller's injected service and
 * logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyEstimatedWellWaterProductionController : ODataGenericControllerBase<DailyEstimatedWellWaterProduction, long>
{
    public DailyEstimatedWellWaterProductionController(IGenericService<DailyEstimatedWellWaterProduction> genericService, ILogger<DailyEstimatedWellWaterProductionController> logger) : base(genericService, logger)
    {
    }
}
