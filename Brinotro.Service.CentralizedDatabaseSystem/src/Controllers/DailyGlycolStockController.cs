/*
 * Gives OData clients create, read, replace, partial-update and delete access to DailyGlycolStock
 * rows. The constructor stores the injected generic service, and every action forwards to it.
 * Reads hand back queries that EnableQuery can still reshape, and writes wrap the service's
 * outcome in an OData status result.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

using Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Microsoft.EntityFrameworkCore;

public class DailyGlycolStockController : ODataControllerBase
{
    /// <summary>
    /// Set once by dependency injection and only read afterwards; all actions share it.
    /// </summary>
    private readonly Brinotro.Core.Domain.OData.Services.IGenericService<DailyGlycolStock> _genericService;

    public DailyGlycolStockController(Brinotro.Core.Domain.OData.Services.IGenericService<DailyGlycolStock> genericService)
    {
        _genericService = genericService;
    }
    
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyGlycolStock>), 200)]
    public IQueryable<DailyGlycolStock> Get()
    {
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyGlycolStock>), 200)]
    public SingleResult<DailyGlycolStock> Get([FromODataUri, Required] long key)
    {
        // Filtering by Id before AsNoTracking keeps the key filter inside the database query
        // instead of loading rows first.
        return SingleResult.Create(_genericService.Get().Where(dailyGlycolStock => dailyGlycolStock.Id == key).AsNoTracking());
    }
    
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyGlycolStock), Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyGlycolStock dailyGlycolStock)
    {
        await _genericService.InsertAsync(dailyGlycolStock);

        // Created yields 201 with the instance given to InsertAsync, not a fresh read from
        // storage.
        return Created(dailyGlycolStock);
    }
    
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // The 204 is sent only after DeleteByIdAsync finishes; an exception from it propagates
        // instead.
        return StatusCode(Status204NoContent);
    }
    
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyGlycolStock), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key,
        [FromBody] DailyGlycolStock update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyGlycolStock), Status200OK)]
    [ProducesResponseType(typeof(void), Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
        [FromBody] Delta<DailyGlycolStock> dailyGlycolStock, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The key picks the stored DailyGlycolStock and the Delta supplies just the changed
        // properties. Updated then answers 200 with the result or 204, depending on the request's
        // Prefer header.
        var result = await _genericService.PatchAsync(key, dailyGlycolStock);

        return Updated(result);
    }
    
}
