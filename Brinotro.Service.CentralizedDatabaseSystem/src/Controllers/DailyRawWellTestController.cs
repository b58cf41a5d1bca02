/*
 * Gives daily raw well tests the OData endpoints of the generic base controller with a long key.
 * It also adds one action that renames a well through a separate well test service.
 */
using System.Threading.Tasks;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyRawWellTestController : ODataGenericControllerBase<DailyRawWellTest, long>
{
    public DailyRawWellTestController(Core.Domain.OData.Services.IGenericService<DailyRawWellTest> genericService,
        ILogger<DailyRawWellTestController> logger) : base(genericService, logger)
    {
    }

    /// <summary>
    /// The service is resolved from dependency injection for this request only, so the constructor
    /// does not depend on it; the action returns no body.
    /// </summary>
    [HttpPost("UpdateWellName")]
    [ProducesResponseType(typeof(Task), StatusCodes.Status200OK)]
    public Task UpdateWellNameAsync([FromBody] UpdateWellTestName updateWellTestName, [FromServices] IDailyRawWellTestService dailyRawWellTestService)
    {
        return dailyRawWellTestService.UpdateWellNameAsync(updateWellTestName);
    }
}
