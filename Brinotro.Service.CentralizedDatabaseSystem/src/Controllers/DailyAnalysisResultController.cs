/*
 * Serves DailyAnalysisResult records over OData, even though the entity comes from the
 * CoolingMediumSystems namespace. Every verb is delegated to one injected generic service. GET
 * actions return untracked queryables that EnableQuery filters and shapes before execution. Writes
 * are awaited on the service before the created, updated or no-content result is returned.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyAnalysisResultController : ODataControllerBase
{
    /// <summary>
    /// This is the single dependency behind every action; reads and writes both go through it.
    /// </summary>
    private readonly IGenericService<DailyAnalysisResult> _genericService;

    public DailyAnalysisResultController(IGenericService<DailyAnalysisResult> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyAnalysisResult>), StatusCodes.Status200OK)]
    public IQueryable<DailyAnalysisResult> Get()
    {
        // The rows are not tracked by EF Core, and the SQL is only sent once the OData query
        // options have been composed onto the queryable.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyAnalysisResult>), StatusCodes.Status200OK)]
    public SingleResult<DailyAnalysisResult> Get([FromODataUri, Required] long key)
    {
        // With key 7 the query filters on Id == 7. SingleResult makes an unmatched key produce a
        // 404 instead of an empty list.
        return SingleResult.Create(Queryable.Where(_genericService.Get(), (dailyAnalysisResult) => dailyAnalysisResult.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyAnalysisResult), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyAnalysisResult dailyAnalysisResult)
    {
        await _genericService.InsertAsync(dailyAnalysisResult);
        // The 201 response returns the very instance handed to InsertAsync, including any values
        // the service assigned to it.
        return Created(dailyAnalysisResult);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // The 204 is sent only after the awaited delete has completed; any exception from the
        // service propagates instead of the 204.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyAnalysisResult), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyAnalysisResult update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The response uses the entity returned by UpdateAsync, not the original request body.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyAnalysisResult), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
        [FromBody] Delta<DailyAnalysisResult> dailyAnalysisResult,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only properties the client actually sent are carried in the Delta passed to PatchAsync.
        var updateMasterTemplate = await _genericService.PatchAsync(key, dailyAnalysisResult);
        return Updated(updateMasterTemplate);
    }
}
