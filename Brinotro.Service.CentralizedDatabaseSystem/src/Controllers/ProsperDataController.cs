/*
 * Forwards posted daily raw well tests to the Prosper service to match or update gas and oil data,
 * with one route per operation. Each action returns the service task without awaiting it. The
 * request ends when that task completes, and an exception from it fails the request. No body is
 * written on success, since the actions return a plain Task.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class ProsperDataController : ODataControllerBase
{
    private readonly IProsperService _prosperService;

    public ProsperDataController(
        IProsperService prosperService
        )
    {
        _prosperService = prosperService;
    }

    [HttpPost("MatchGasData")]
    [ProducesResponseType(typeof(Task), 200)]
    public Task PostMatchGasDataAsync([FromBody] DailyRawWellTest wellTest)
    {
        // The whole well test from the body goes to the service unchanged; the controller does no
        // validation or mapping of its own.
        return _prosperService.MatchGasDataAsync(wellTest);
    }

    [HttpPost("MatchBUGasData")]
    [ProducesResponseType(typeof(Task), 200)]
    public Task PostMatchBUGasDataAsync([FromBody] DailyRawWellTest wellTest)
    {
        return _prosperService.MatchBUGasDataAsync(wellTest);
    }

    [HttpPost("UpdateGasData")]
    [ProducesResponseType(typeof(Task), 200)]
    public Task PostUpdateGasDataAsync([FromQuery] long id, [FromBody] DailyRawWellTest wellTest)
    {
        // The record id comes from the query string and the well test from the body; the service
        // takes them in the reverse order.
        return _prosperService.UpdateGasDataAsync(wellTest, id);
    }

    [HttpPost("MatchOilData")]
    [ProducesResponseType(typeof(Task), 200)]
    public Task PostMatchOilDataAsync([FromBody] DailyRawWellTest wellTest)
    {
        return _prosperService.MatchOilDataAsync(wellTest);
    }

    [HttpPost("UpdateOilData")]
    [ProducesResponseType(typeof(Task), 200)]
    public Task PostUpdateOilDataAsync([FromQuery] long id, [FromBody] DailyRawWellTest wellTest)
    {
        // Works like the gas update: the id comes from the query string and the well test from the
        // body, passed to the service in its own order.
        return _prosperService.UpdateOilDataAsync(wellTest, id);
    }

}
