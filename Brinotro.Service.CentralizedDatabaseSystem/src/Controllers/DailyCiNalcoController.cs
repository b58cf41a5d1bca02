/*
 * Serves DailyCiNalco records over OData by forwarding each verb to a single injected generic
 * service. The two GET actions return untracked queryables, which EnableQuery finishes with the
 * client's options before the database is queried. POST, DELETE, PUT and PATCH each await the
 * service call first and then wrap its outcome in the matching OData response.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyCiNalcoController : ODataControllerBase
{
    /// <summary>
    /// Every action depends on this one service, so any change in its behaviour affects every
    /// endpoint here.
    /// </summary>
    private readonly IGenericService<DailyCiNalco> _genericService;

    public DailyCiNalcoController(IGenericService<DailyCiNalco> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyCiNalco>), StatusCodes.Status200OK)]
    public IQueryable<DailyCiNalco> Get()
    {
        // AsNoTracking skips EF Core change tracking for these read-only results; execution is
        // deferred until the OData options are applied.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyCiNalco>), StatusCodes.Status200OK)]
    public SingleResult<DailyCiNalco> Get([FromODataUri, Required] long key)
    {
        // A request for key 3 filters on Id == 3. SingleResult turns an empty match into a 404
        // response.
        return SingleResult.Create(Queryable.Where(_genericService.Get(), (dailyCiNalco) => dailyCiNalco.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCiNalco), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyCiNalco dailyCiNalco)
    {
        await _genericService.InsertAsync(dailyCiNalco);
        // The created response echoes the same object passed to InsertAsync, so values the service
        // set on it are visible to the client.
        return Created(dailyCiNalco);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // The no-content status is returned only once the awaited delete finishes without
        // throwing.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCiNalco), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyCiNalco update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The value returned by UpdateAsync replaces the request body before it is sent back.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCiNalco), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
        [FromBody] Delta<DailyCiNalco> dailyCiNalco,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta contains just the properties sent by the client, and PatchAsync receives it
        // along with the key.
        var updateMasterTemplate = await _genericService.PatchAsync(key, dailyCiNalco);
        return Updated(updateMasterTemplate);
    }
}
