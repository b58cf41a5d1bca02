/*
 * Publishes DailyHealthSafetyEnvironment records as an OData entity set backed by the injected
 * IGenericService, with one action each for listing, lookup by key, insert, delete, full update
 * and partial update. Reads give EnableQuery an unexecuted, untracked IQueryable so the client's
 * query options become part of the database query. Write actions await the service before building
 * a 201, 204 or Updated response.
 */
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.OData.Formatter;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.OData.Results;

using Microsoft.AspNetCore.OData.Query;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHealthSafetyEnvironmentController : ODataControllerBase
{
    /// <summary>
    /// This field is set once in the constructor and shared by every action for all data access.
    /// </summary>
    private readonly IGenericService<DailyHealthSafetyEnvironment> _genericService;

    public DailyHealthSafetyEnvironmentController(IGenericService<DailyHealthSafetyEnvironment> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyHealthSafetyEnvironment>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyHealthSafetyEnvironment> Get()
    {
        // Change tracking is not needed because the results are only serialized, and the
        // IQueryable stays unexecuted until EnableQuery applies the client's options.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyHealthSafetyEnvironment>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyHealthSafetyEnvironment> Get([FromODataUri][Required] long key)
    {
        // The Id filter narrows the set to the requested key, and SingleResult lets OData shape
        // and return that row as a single entity.
        return SingleResult.Create(_genericService.Get().Where(dailyHealthSafetyEnvironment => dailyHealthSafetyEnvironment.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHealthSafetyEnvironment), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyHealthSafetyEnvironment dailyHealthSafetyEnvironment)
    {
        await _genericService.InsertAsync(dailyHealthSafetyEnvironment);

        // Created replies 201 with the same instance passed to InsertAsync, so any values the
        // service set on it appear in the response.
        return Created(dailyHealthSafetyEnvironment);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        
        // The 204 follows only a completed DeleteByIdAsync, and the response has no body.
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHealthSafetyEnvironment), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyHealthSafetyEnvironment update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The entity goes first and the key second here, the reverse of PatchAsync below, and the
        // returned entity replaces the request body in the response.
        update = await _genericService.UpdateAsync(update,key);

        return Updated(update);

    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHealthSafetyEnvironment), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyHealthSafetyEnvironment> dailyHealthSafetyEnvironment, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties named in the request body are held in the Delta, so the service
        // changes just those fields on the row with this key before Updated replies.
        var updated = await _genericService.PatchAsync(key, dailyHealthSafetyEnvironment);

        return Updated(updated);
        
    }
}
