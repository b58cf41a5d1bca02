/*
 * Declares no actions of its own. Any endpoints for DailyCondensateCalculated come from
 * ODataGenericControllerBase with a long key, which receives the injected service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyCondensateCalculatedController : ODataGenericControllerBase<DailyCondensateCalculated, long>
{
    public DailyCondensateCalculatedController(IGenericService<DailyCondensateCalculated> genericService, ILogger<DailyCondensateCalculatedController> logger) 
        : base(genericService, logger)
    {

    }
}
