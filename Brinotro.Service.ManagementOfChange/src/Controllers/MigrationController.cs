/*
 * Exposes one POST action that forwards the year from the query string to
 * IMigrationService.ResetMOCRecordNumberAsync and returns the service's boolean result as the JSON
 * body.
 */
namespace Brinotro.Service.ManagementOfChange.Controllers;

using Brinotro.Service.ManagementOfChange.Domain.Migrations;
using Microsoft.AspNetCore.Mvc;

[Route("api/[controller]")]
[ApiController]
public class MigrationController : ODataControllerBase
{
    private readonly IMigrationService _migrationService;

    public MigrationController(IMigrationService migrationService)
    {
        _migrationService = migrationService;
    }

    [HttpPost("ResetMOCRecordNumber")]
    [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
    public Task<bool> ResetMOCRecordNumberAsync([FromQuery] int year)
    {
        return _migrationService.ResetMOCRecordNumberAsync(year);

    }
}
