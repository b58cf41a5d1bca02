/*
 * Publishes MonthlyReservoir records through ODataGenericControllerBase with long as the second
 * type argument; the constructor only forwards service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyReservoirController : ODataGenericControllerBase<MonthlyReservoir, long>
{
    public MonthlyReservoirController(IGenericService<MonthlyReservoir> genericService, ILogger<MonthlyReservoirController> logger) : base(genericService, logger)
    {
    }
}
