/*
 * Serves DailyWellTest over the shared generic OData controller base with long keys and adds two
 * routes that forward to IDailyWellTestService.
 */
using Brinotro.Core.Domain.FileGenerator;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyWellTestController : ODataGenericControllerBase<DailyWellTest, long>
{
    public DailyWellTestController(IGenericService<DailyWellTest> genericService, ILogger<DailyWellTestController> logger) : base(genericService, logger)
    {
    }

    /// <summary>
    /// The service is injected per action through [FromServices], so only requests to these two
    /// routes resolve it.
    /// </summary>
    [HttpPost("UpdateWellName")]
    [ProducesResponseType(typeof(Task), StatusCodes.Status200OK)]
    public Task UpdateWellNameAsync([FromBody] UpdateWellTestName updateWellTestName,[FromServices] IDailyWellTestService dailyWellTestService)
    {
        // The task is returned without awaiting, so no state machine is built here, and failures
        // surface when the framework awaits it.
        return dailyWellTestService.UpdateWellNameAsync(updateWellTestName);
    }
    
    [HttpGet("GetWellNames")]
    [ProducesResponseType(typeof(Task<ICollection<string>>), StatusCodes.Status200OK)]
    public Task<ICollection<string>> GetWellNamesAsync([FromServices] IDailyWellTestService dailyWellTestService)
    {
        return dailyWellTestService.GetWellNamesAsync();
    }
}
