/*
 * Serves MonthlyWellTest records through ODataGenericControllerBase with long as the second type
 * argument, inheriting all actions and forwarding service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyWellTestController : ODataGenericControllerBase<MonthlyWellTest, long>
{
    public MonthlyWellTestController(IGenericService<MonthlyWellTest> genericService, ILogger<MonthlyWellTestController> logger) : base(genericService, logger)
    {
    }
}
