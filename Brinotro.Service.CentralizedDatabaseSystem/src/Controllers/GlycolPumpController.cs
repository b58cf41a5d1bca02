/*
 * Exposes GlycolPump records through OData routes for listing, fetching by key, creating,
 * deleting, replacing and patching. Each action forwards to the injected
 * IGenericService<GlycolPump>. The reads return deferred, untracked queries, so the request's
 * query options are applied before execution and the results stay out of the EF Core change
 * tracker.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.ServiceCore.DistributedCacheProvider;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class GlycolPumpController : ODataControllerBase
{
    /// <summary>
    /// This is the only dependency, and the controller keeps no request state of its own.
    /// </summary>
    private readonly IGenericService<GlycolPump> _genericService;
    
    public GlycolPumpController(IGenericService<GlycolPump> genericService)
    {
        _genericService = genericService;
    }
    
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<GlycolPump>), StatusCodes.Status200OK)]
    public IQueryable<GlycolPump> Get()
    { 
        // The query stays unexecuted here, so [EnableQuery] can add filters, ordering and paging
        // before it runs.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<GlycolPump>), StatusCodes.Status200OK)]
    public SingleResult<GlycolPump> Get([FromODataUri,Required] long key)
    {        
        // At most one row can match the key, and an unknown key gives an empty SingleResult rather
        // than an exception in this method.
        return SingleResult.Create(_genericService.Get().Where(glycolPump => glycolPump.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(GlycolPump), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] GlycolPump glycolPump)
    {
        // The posted instance itself is returned, so any values the service writes onto it during
        // the insert appear in the created response.
        await _genericService.InsertAsync(glycolPump);

        return Created(glycolPump);
    }


    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required]long key)
    {
        // The 204 follows only once the service finishes the delete; any exception it throws
        // propagates instead.
        await _genericService.DeleteByIdAsync(key);

        return StatusCode(204);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(GlycolPump), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required]long key, [FromBody] GlycolPump update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The update variable is reassigned to the service's return value, so the response shows
        // what UpdateAsync produced.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(GlycolPump), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri,Required] long key, [FromBody] Delta<GlycolPump> glycolPump, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties present in the Delta are applied to the pump with this key.
        var entity = await _genericService.PatchAsync(key, glycolPump);

        return Updated(entity);
    }

}
