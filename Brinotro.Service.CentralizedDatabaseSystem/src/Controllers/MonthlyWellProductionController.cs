/*
 * Gives MonthlyWellProduction records OData endpoints through ODataGenericControllerBase with long
 * as the second type argument, whose constructor receives the injected service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyWellProductionController : ODataGenericControllerBase<MonthlyWellProduction, long>
{
    public MonthlyWellProductionController(IGenericService<MonthlyWellProduction> genericService, ILogger<MonthlyWellProductionController> logger) : base(genericService, logger)
    {
    }
}
