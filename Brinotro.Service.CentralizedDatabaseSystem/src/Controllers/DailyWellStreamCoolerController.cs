/*
 * Exposes DailyWellStreamCooler records through OData routes for listing, fetching by key,
 * creating, deleting, replacing and partially updating. Every action forwards to the injected
 * IGenericService<DailyWellStreamCooler>. The two reads return deferred queries, so the request's
 * query options are composed on before the database is hit. AsNoTracking keeps the returned rows
 * out of the EF Core change tracker.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.ServiceCore.DistributedCacheProvider;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyWellStreamCoolerController : ODataControllerBase
{
    /// <summary>
    /// This is the controller's only dependency, and the controller keeps no other state, so each
    /// action simply forwards to it.
    /// </summary>
    private readonly IGenericService<DailyWellStreamCooler> _genericService;
    
    public DailyWellStreamCoolerController(IGenericService<DailyWellStreamCooler> genericService)
    {
        _genericService = genericService;
    }
    
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyWellStreamCooler>), StatusCodes.Status200OK)]
    public IQueryable<DailyWellStreamCooler> Get()
    { 
        // The query does not run here; filtering, paging and projection from [EnableQuery] are
        // added before execution.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyWellStreamCooler>), StatusCodes.Status200OK)]
    public SingleResult<DailyWellStreamCooler> Get([FromODataUri,Required] long key)
    {        
        // The filter matches at most the row with this Id, and an unmatched key leaves the
        // SingleResult empty instead of throwing here.
        return SingleResult.Create(_genericService.Get().Where(dailyWellStreamCooler => dailyWellStreamCooler.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellStreamCooler), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyWellStreamCooler dailyWellStreamCooler)
    {
        // The same instance is passed to Created after the insert, so any values the service sets
        // on it appear in the response.
        await _genericService.InsertAsync(dailyWellStreamCooler);

        return Created(dailyWellStreamCooler);
    }


    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required]long key)
    {
        // The 204 is returned only after the delete completes; an exception from the service
        // propagates instead.
        await _genericService.DeleteByIdAsync(key);

        return StatusCode(204);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellStreamCooler), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required]long key, [FromBody] DailyWellStreamCooler update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The request body is replaced by what UpdateAsync returns, so the response carries the
        // service's result rather than the raw input.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyWellStreamCooler), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri,Required] long key, [FromBody] Delta<DailyWellStreamCooler> dailyWellStreamCooler, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta carries only the properties the client sent, and the service applies them to
        // the row for key.
        var entity = await _genericService.PatchAsync(key, dailyWellStreamCooler);

        return Updated(entity);
    }

}
