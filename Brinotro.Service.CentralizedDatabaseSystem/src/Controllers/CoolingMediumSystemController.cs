/*
 * Serves CoolingMediumSystem records over OData by handing each HTTP verb to the injected generic
 * service. Reads return untracked queryables that EnableQuery narrows with the client's query
 * options before they run. Inserts, deletes, full updates and partial updates are awaited on the
 * service, and only then is the matching OData result built. The service instance is the only
 * state the actions share.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class CoolingMediumSystemController : ODataControllerBase
{
    /// <summary>
    /// Every action reads or writes through this service; no action in this controller touches a
    /// database context directly.
    /// </summary>
    private readonly IGenericService<CoolingMediumSystem> _genericService;

    public CoolingMediumSystemController(IGenericService<CoolingMediumSystem> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<CoolingMediumSystem>), StatusCodes.Status200OK)]
    public IQueryable<CoolingMediumSystem> Get()
    {
        // AsNoTracking keeps EF Core from tracking the returned rows. The query itself runs only
        // after EnableQuery has added the $filter, $select and paging options.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<CoolingMediumSystem>), StatusCodes.Status200OK)]
    public SingleResult<CoolingMediumSystem> Get([FromODataUri, Required] long key)
    {
        // For key 42 the filter becomes Id == 42. SingleResult lets OData answer 404 when no row
        // matches, rather than returning an empty collection.
        return SingleResult.Create(Queryable.Where(_genericService.Get(), (coolingMediumSystem) => coolingMediumSystem.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(CoolingMediumSystem), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] CoolingMediumSystem coolingMediumSystem)
    {
        await _genericService.InsertAsync(coolingMediumSystem);
        // The body holds the same instance that was passed to InsertAsync, so any values the
        // service set on it during insertion appear in the 201 response.
        return Created(coolingMediumSystem);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(CoolingMediumSystem), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] CoolingMediumSystem update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The request body is replaced by what UpdateAsync returns, so the response carries the
        // service's result rather than the raw input.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(CoolingMediumSystem), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
        [FromBody] Delta<CoolingMediumSystem> coolingMediumSystem,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Delta holds only the properties present in the request body, so properties the client
        // left out are not part of the change sent to the service.
        var updateMasterTemplate = await _genericService.PatchAsync(key, coolingMediumSystem);
        return Updated(updateMasterTemplate);
    }
}
