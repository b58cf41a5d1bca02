/*
 * Provides OData CRUD endpoints for DailyWellHeadAndSeparationSystem entities, all backed by one
 * injected IGenericService. The two GET actions build EF Core queries without change tracking and
 * return them unexecuted, so EnableQuery can compose client options into the database call. POST,
 * PUT, PATCH and DELETE each make a single awaited service call and turn its outcome into a 201,
 * 200 or 204 response. No state is kept between requests apart from the service reference.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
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

public class DailyWellHeadAndSeparationSystemController : ODataControllerBase
{
    /// <summary>
    /// Set once in the constructor and never replaced; all reads and writes use it.
    /// </summary>
    private readonly IGenericService<DailyWellHeadAndSeparationSystem> _genericService;

    public DailyWellHeadAndSeparationSystemController(IGenericService<DailyWellHeadAndSeparationSystem> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyWellHeadAndSeparationSystem>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyWellHeadAndSeparationSystem> Get()
    {
        // Tracking is off because the entities are only read. Paging and filtering from the URL
        // run in the database, not in memory.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey"), EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyWellHeadAndSeparationSystem>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyWellHeadAndSeparationSystem> Get([FromODataUri] [Required] long key)
    {
        // Stays an IQueryable filtered on Id, so the single match can still be shaped by $select
        // or $expand.
        return SingleResult.Create(_genericService.Get().Where(dailyWellHeadAndSeparationSystem => dailyWellHeadAndSeparationSystem.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellHeadAndSeparationSystem), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyWellHeadAndSeparationSystem dailyWellHeadAndSeparationSystem)
    {
        await _genericService.InsertAsync(dailyWellHeadAndSeparationSystem);
        // The 201 response carries the same instance that was passed to InsertAsync, including any
        // values the service set on it.
        return Created(dailyWellHeadAndSeparationSystem);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri] [Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // 204 is sent once the awaited delete returns without throwing.
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellHeadAndSeparationSystem), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri] [Required] long key, [FromBody] DailyWellHeadAndSeparationSystem update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // UpdateAsync receives the whole entity and the key from the URL, and its return value
        // replaces the request body for the response.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellHeadAndSeparationSystem), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<DailyWellHeadAndSeparationSystem> dailyWellHeadAndSeparationSystem, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Delta holds only the properties present in the request body. The service applies them to
        // the entity found by key and returns the patched entity.
        var update = await _genericService.PatchAsync(key, dailyWellHeadAndSeparationSystem);
        // The patched entity is sent with 200 when the request's Prefer header asks for a
        // representation, and otherwise 204 is sent.
        return Updated(update);
    }
}
