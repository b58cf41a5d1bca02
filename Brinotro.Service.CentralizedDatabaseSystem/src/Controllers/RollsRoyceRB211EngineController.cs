/*
 * Exposes RB211 engine records over OData. Reads return untracked queries shaped by the request's
 * query options, and create, replace, patch and delete requests are delegated to the injected
 * generic service. Each write awaits its service call before answering, so any exception from the
 * service replaces the success response.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class RollsRoyceRB211EngineController : ODataControllerBase
{
    private readonly IGenericService<RollsRoyceRB211Engine> _genericService;

    public RollsRoyceRB211EngineController(
        IGenericService<RollsRoyceRB211Engine> genericService
        )
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<RollsRoyceRB211Engine>), 200)]
    public IQueryable<RollsRoyceRB211Engine> Get()
    {
        // AsNoTracking avoids attaching the read entities to the context; EnableQuery applies the
        // client's query options to this query before it is enumerated.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<RollsRoyceRB211Engine>), 200)]
    public SingleResult<RollsRoyceRB211Engine> Get([FromODataUri, Required] long key)
    {
        // The key filter yields zero or one engine. SingleResult tells EnableQuery to return just
        // that entity, or 404 when none matches.
        return SingleResult.Create(_genericService.Get().Where(rollsRoyceRB211Engine => rollsRoyceRB211Engine.Id == key).AsNoTracking());
    }


    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(RollsRoyceRB211Engine), 201)]
    public async Task<IActionResult> PostAsync([FromBody] RollsRoyceRB211Engine rollsRoyceRB211Engine)
    {

        await _genericService.InsertAsync(rollsRoyceRB211Engine);
        // Created runs only after the insert has finished, so the response reflects the entity as
        // the service left it.
        return Created(rollsRoyceRB211Engine);
    }


    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // The 204 is returned only after the delete completes; if DeleteByIdAsync throws, the
        // exception propagates and no 204 is sent.
        return StatusCode(204);
    }


    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(RollsRoyceRB211Engine), 200)]
    [ProducesResponseType(204)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key,
        [FromBody] RollsRoyceRB211Engine update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Reassigning update makes the response show the entity returned by the service for this
        // key, not the request body as received.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }


    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(RollsRoyceRB211Engine), 200)]
    [ProducesResponseType(204)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
    [FromBody] Delta<RollsRoyceRB211Engine> rollsRoyceRB211Engine,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the fields present in the Delta are applied, so properties the client omitted keep
        // their stored values; the patched result the service returns is sent back.
        var patchResult = await _genericService.PatchAsync(key, rollsRoyceRB211Engine);

        return Updated(patchResult);
    }

}
