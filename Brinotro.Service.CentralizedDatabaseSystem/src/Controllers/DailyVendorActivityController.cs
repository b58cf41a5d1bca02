/*
 * Exposes DailyVendorActivity records over OData with list, key lookup, create, full replace,
 * partial update and delete actions. Each action hands its work to the injected IGenericService
 * and only wraps the result in an HTTP response. Reads return a deferred IQueryable with change
 * tracking turned off, so EnableQuery can add the client's query options before the database is
 * queried. Writes pass the entity, key or delta to the service and build the response from what it
 * returns.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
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

public class DailyVendorActivityController : ODataControllerBase
{
    /// <summary>
    /// Only dependency, supplied by dependency injection; every action goes through it.
    /// </summary>
    private readonly IGenericService<DailyVendorActivity> _genericService;

    public DailyVendorActivityController(IGenericService<DailyVendorActivity> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyVendorActivity>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyVendorActivity> Get()
    {
        // AsNoTracking stops EF Core from tracking rows that are only serialized. The query has
        // not run yet, so options such as $filter and $top become part of the SQL.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey"), EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyVendorActivity>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyVendorActivity> Get([FromODataUri] [Required] long key)
    {
        // The Id filter stays a query rather than a loaded entity, so wrapping it in SingleResult
        // still lets EnableQuery apply $select or $expand to the one matching row.
        return SingleResult.Create(_genericService.Get().Where(dailyVendorActivity => dailyVendorActivity.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyVendorActivity), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyVendorActivity dailyVendorActivity)
    {
        await _genericService.InsertAsync(dailyVendorActivity);
        // Created yields 201 with the entity as the service left it after insertion.
        return Created(dailyVendorActivity);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri] [Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // 204 with no body is sent once the service call finishes without throwing.
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyVendorActivity), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri] [Required] long key, [FromBody] DailyVendorActivity update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);
        // Updated reads the request's Prefer header: return=representation gives 200 with the
        // entity, and otherwise 204 with no body.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyVendorActivity), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<DailyVendorActivity> dailyVendorActivity, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var update = await _genericService.PatchAsync(key, dailyVendorActivity);
        return Updated(update);
    }
}
