/*
 * Exposes two HTTP endpoints that pass their bound query and body values unchanged to the injected
 * well-test validation service and return the task that service gives back. The GET computes
 * averaged well-test data for a well, test name, date and time window. The POST applies one action
 * to a list of validation record ids and returns the service's bool.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class WellTestValidationDataController : ODataControllerBase
{
    private readonly IWellTestValidationDataService _wellTestValidationDataService;

    public WellTestValidationDataController(IWellTestValidationDataService wellTestValidationDataService)
    {
        _wellTestValidationDataService = wellTestValidationDataService;
    }

    /// <summary>
    /// No checks are made here: empty names or an endTime before startTime reach the service as
    /// bound.
    /// </summary>
    [HttpGet("CalculateWellTestAverageData")]
    [ProducesResponseType(typeof(Task<DailyRawWellTest>), 200)]
    public Task<DailyRawWellTest> CalculateWellTestAverageDataAsync([FromQuery] string wellName, [FromQuery] string wellTestName, [FromQuery] DateTime date, [FromQuery] TimeSpan startTime, [FromQuery] TimeSpan endTime)
    {
        return _wellTestValidationDataService.CalculateWellTestAverageDataAsync(wellName, wellTestName, date, startTime, endTime);
    }

    /// <summary>
    /// The action comes from the query string, while the id list comes from the request body.
    /// </summary>
    [HttpPost("UpdateWellTestValidationData")]
    [ProducesResponseType(typeof(Task<bool>), 200)]
    public Task<bool> UpdateWellTestValidationDataAsync([FromQuery] UpdateActionEnum action, [FromBody] ICollection<long> wellTestValidationIds)
    {
        return _wellTestValidationDataService.UpdateWellTestValidationDataAsync(action, wellTestValidationIds);
    }
}
