/*
 * Serves DailyWaterTank rows as an OData entity set, with a no-tracking listing, a key lookup, and
 * insert, delete, full replace and delta-patch actions. The controller holds only the generic
 * service and passes each request straight to it, so validation and persistence happen there.
 * EnableQuery layers URL query options onto the returned IQueryable and runs it when the response
 * is written.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyWaterTankController : ODataControllerBase
{
    private readonly IGenericService<DailyWaterTank> _genericService;

    public DailyWaterTankController(IGenericService<DailyWaterTank> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyWaterTank>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyWaterTank> Get()
    {
        // The query is returned unexecuted, and with tracking off the rows are only read and
        // serialized.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey"), EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyWaterTank>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyWaterTank> Get([FromODataUri] [Required] long key)
    {
        // For a key of 5, this becomes a query for the row whose Id is 5. SingleResult marks it as
        // a single-entity response and keeps it composable.
        return SingleResult.Create(_genericService.Get().Where(x => x.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWaterTank), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyWaterTank dailyWaterTank)
    {
        await _genericService.InsertAsync(dailyWaterTank);
        // Responds with 201 and the entity as it stands after the service's insert.
        return Created(dailyWaterTank);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri] [Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // No body is returned. The status is 204 whenever DeleteByIdAsync completes without an
        // exception.
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWaterTank), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri] [Required] long key, [FromBody] DailyWaterTank update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The request body is replaced by the service's return value, so the response reflects
        // what the service produced rather than what the client sent.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWaterTank), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<DailyWaterTank> dailyWaterTank, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var update = await _genericService.PatchAsync(key, dailyWaterTank);
        // The returned entity goes out with 200 if the request's Prefer header asks for a
        // representation, and as a bare 204 otherwise.
        return Updated(update);
    }
}
