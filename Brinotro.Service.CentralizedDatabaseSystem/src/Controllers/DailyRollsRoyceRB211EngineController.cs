/*
 * Serves daily RB211 engine records over OData with read, create, replace, patch and delete
 * actions, all delegating to the injected generic service. Queries are returned unexecuted and
 * untracked so OData options run in the database query. Write actions await the service, then
 * build a Created, Updated or 204 result from its entity.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyRollsRoyceRB211EngineController : ODataControllerBase
{
    /// <summary>
    /// Only state the controller keeps; assigned in the constructor.
    /// </summary>
    private readonly Core.Domain.OData.Services.IGenericService<DailyRollsRoyceRB211Engine> _genericService;

    public DailyRollsRoyceRB211EngineController(
        Core.Domain.OData.Services.IGenericService<DailyRollsRoyceRB211Engine> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyRollsRoyceRB211Engine>), StatusCodes.Status200OK)]
    public IQueryable<DailyRollsRoyceRB211Engine> Get()
    {
        // OData options from the URL are composed onto this query before it runs; AsNoTracking
        // stops the context from tracking the rows returned.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyRollsRoyceRB211Engine>), StatusCodes.Status200OK)]
    public SingleResult<DailyRollsRoyceRB211Engine> Get([FromODataUri][Required] long key)
    {
        // Filtering inside the query fetches at most the one row with this Id; an empty result
        // becomes a not found reply from the query attribute.
        return SingleResult.Create(_genericService.Get().Where(dailyRollsRoyceRB211Engine =>
            dailyRollsRoyceRB211Engine.Id == key).AsNoTracking());
    }


    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyRollsRoyceRB211Engine), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyRollsRoyceRB211Engine dailyRollsRoyceRB211Engine)
    {
        await _genericService.InsertAsync(dailyRollsRoyceRB211Engine);

        // 201 response carrying the posted object after the insert call.
        return Created(dailyRollsRoyceRB211Engine);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // Sent only after the delete call finishes; a thrown exception bypasses it.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyRollsRoyceRB211Engine), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key,
        [FromBody] DailyRollsRoyceRB211Engine update, [FromHeader(Name = "Prefer")] string? prefer = "return=representation")
    {
        // The variable is replaced by the service's returned entity, which is what the response
        // body carries.
        update = await _genericService.UpdateAsync(update, key);

        // 200 with the entity if the request's Prefer header holds return=representation,
        // otherwise 204 with no body.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyRollsRoyceRB211Engine), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key,
        [FromBody] Delta<DailyRollsRoyceRB211Engine> dailyRollsRoyceRB211Engine, [FromHeader(Name = "Prefer")] string? prefer = "return=representation")
    {
        // Only properties present in the body are recorded in the delta; the reply uses the same
        // Prefer-based status as Put.
        var current = await _genericService.PatchAsync(key, dailyRollsRoyceRB211Engine);

        return Updated(current);
    }
}
