/*
 * Contains only a constructor. Every endpoint for DailyEstimatedWellCondensateProduction comes
 * from ODataGenericControllerBase keyed by long, which receives the injected generic service and
 * the typed logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyEstimatedWellCondensateProductionController : ODataGenericControllerBase<DailyEstimatedWellCondensateProduction, long>
{
    public DailyEstimatedWellCondensateProductionController(IGenericService<DailyEstimatedWellCondensateProduction> genericService, ILogger<DailyEstimatedWellCondensateProductionController> logger) : base(genericService, logger)
    {
    }
}
