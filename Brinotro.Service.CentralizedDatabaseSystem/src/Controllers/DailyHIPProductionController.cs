/*
 * Publishes DailyHIPProduction rows as an OData entity set, and each read, insert, delete, full
 * update and partial update calls one method of the injected IGenericService. GET actions return
 * untracked queryables, so [EnableQuery] can add the request's $filter, $orderby, $top and similar
 * options before the database is queried.
 */
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.OData.Formatter;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.OData.Results;

using Microsoft.AspNetCore.OData.Query;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPProductionController : ODataControllerBase
{
    /// <summary>
    /// This is the only state the controller holds, and every action reaches storage through it.
    /// </summary>
    private readonly IGenericService<DailyHIPProduction> _genericService;

    public DailyHIPProductionController(IGenericService<DailyHIPProduction> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyHIPProduction>), (int)HttpStatusCode.OK)]
    public IQueryable<DailyHIPProduction> Get()
    {
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyHIPProduction>), (int)HttpStatusCode.OK)]
    public SingleResult<DailyHIPProduction> Get([FromODataUri][Required] long key)
    {
        // Filtering by Id before wrapping the query in SingleResult lets EnableQuery treat the
        // response as one entity while still applying $select and $expand to it.
        return SingleResult.Create(_genericService.Get().Where(dailyHIPProduction => dailyHIPProduction.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPProduction), (int)HttpStatusCode.Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyHIPProduction dailyHIPProduction)
    {
        await _genericService.InsertAsync(dailyHIPProduction);

        return Created(dailyHIPProduction);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        
        // The 204 is sent only after DeleteByIdAsync completes; if the service throws, this line
        // is never reached.
        return StatusCode((int)HttpStatusCode.NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPProduction), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyHIPProduction update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update,key);

        // Updated returns 200 with the entity when the request's Prefer header asks for
        // return=representation and 204 otherwise, which matches the two declared response types.
        return Updated(update);

    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPProduction), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyHIPProduction> dailyHIPProduction, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var updated = await _genericService.PatchAsync(key, dailyHIPProduction);

        // The service applies the Delta to the row with this key and returns the patched entity,
        // which Updated then sends in the same way as for Put.
        return Updated(updated);
        
    }
}
