/*
 * Publishes MonthlyReservoirProduction records over OData through ODataGenericControllerBase with
 * long as the second type argument, adding nothing and only forwarding the generic service and
 * logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyReservoirProductionController : ODataGenericControllerBase<MonthlyReservoirProduction, long>
{
    public MonthlyReservoirProductionController(IGenericService<MonthlyReservoirProduction> genericService, ILogger<MonthlyReservoirProductionController> logger) : base(genericService, logger)
    {
    }
}
