/*
 * Exposes power generator records over OData. Reads return untracked queries that the request's
 * query options shape, and writes hand each request to the injected generic service and wrap its
 * result in an OData response. Every action goes through the single service field, so the
 * controller keeps no state of its own between calls.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class PowerGeneratorController : ODataControllerBase
{
    private readonly IGenericService<PowerGenerator> _genericService;

    public PowerGeneratorController(
        IGenericService<PowerGenerator> genericService
        )
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<PowerGenerator>), 200)]
    public IQueryable<PowerGenerator> Get()
    {
        // AsNoTracking keeps the loaded entities out of the change tracker because they are only
        // serialized; EnableQuery then applies $filter, $select and similar options to this query
        // before it runs.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<PowerGenerator>), 200)]
    public SingleResult<PowerGenerator> Get([FromODataUri, Required] long key)
    {
        // Filtering on Id yields zero or one row. Wrapping that in SingleResult lets EnableQuery
        // return the single entity, or 404 when no record has this key.
        return SingleResult.Create(_genericService.Get().Where(powerGenerator => powerGenerator.Id == key).AsNoTracking());
    }


    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(PowerGenerator), 201)]
    public async Task<IActionResult> PostAsync([FromBody] PowerGenerator powerGenerator)
    {

        // The insert is awaited before Created, so a 201 is produced only once it succeeds; a
        // failing insert throws instead.
        await _genericService.InsertAsync(powerGenerator);
        return Created(powerGenerator);
    }


    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(204);
    }


    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(PowerGenerator), 200)]
    [ProducesResponseType(204)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key,
        [FromBody] PowerGenerator update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }


    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(PowerGenerator), 200)]
    [ProducesResponseType(204)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
    [FromBody] Delta<PowerGenerator> powerGenerator,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var patchResult = await _genericService.PatchAsync(key, powerGenerator);

        return Updated(patchResult);
    }

}
