/*
 * Exposes DailyHIPAndLWPSummary records as an OData entity set, and every action hands storage
 * work to the injected IGenericService. Reads return untracked queryables, and [EnableQuery] adds
 * the request's query options to them before they run. Writes go through the service's insert,
 * delete, update and patch methods. Put and Patch reply through Updated, which follows the
 * request's Prefer header.
 */
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.OData.Formatter;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.OData.Results;

using Microsoft.AspNetCore.OData.Query;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPAndLWPSummaryController : ODataControllerBase
{
    private readonly IGenericService<DailyHIPAndLWPSummary> _genericService;

    public DailyHIPAndLWPSummaryController(IGenericService<DailyHIPAndLWPSummary> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyHIPAndLWPSummary>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyHIPAndLWPSummary> Get()
    {
        // AsNoTracking stops EF Core from tracking these read-only rows, and the query runs only
        // after EnableQuery adds the client's options to it.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyHIPAndLWPSummary>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyHIPAndLWPSummary> Get([FromODataUri][Required] long key)
    {
        // SingleResult marks the response as one entity rather than a collection, and because the
        // Where still yields an IQueryable, $select or $expand can still shape that row.
        return SingleResult.Create(_genericService.Get().Where(dailyHIPAndLWPSummary => dailyHIPAndLWPSummary.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPAndLWPSummary), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyHIPAndLWPSummary dailyHIPAndLWPSummary)
    {
        await _genericService.InsertAsync(dailyHIPAndLWPSummary);

        return Created(dailyHIPAndLWPSummary);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPAndLWPSummary), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyHIPAndLWPSummary update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The argument order here is entity then key, while PatchAsync takes the key first. The
        // entity the service returns replaces the posted one, so the response shows what the
        // service gave back.
        update = await _genericService.UpdateAsync(update,key);

        return Updated(update);

    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPAndLWPSummary), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyHIPAndLWPSummary> dailyHIPAndLWPSummary, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties present in the request body, so the service applies
        // a partial update to the row with this key.
        var updated = await _genericService.PatchAsync(key, dailyHIPAndLWPSummary);

        return Updated(updated);
        
    }
}
