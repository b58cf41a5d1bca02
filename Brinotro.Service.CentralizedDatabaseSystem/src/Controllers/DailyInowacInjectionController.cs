/*
 * Offers read, create, replace, patch and delete endpoints for DailyInowacInjection records over
 * OData, and every action forwards to the injected IGenericService. Query actions hand back
 * untracked IQueryable sources. EnableQuery composes the client's OData options onto them before
 * execution, so paging and filtering happen in the database query. Write actions turn the service
 * result into a 201, 200 or 204 response.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyInowacInjectionController(IGenericService<DailyInowacInjection> genericService) : ODataControllerBase
{
    private readonly IGenericService<DailyInowacInjection> _genericService = genericService;

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyInowacInjection>), 200)]
    public IQueryable<DailyInowacInjection> Get()
    {
        // The query is returned unexecuted, and AsNoTracking means EF keeps no change-tracking
        // state for rows that are only serialized out.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyInowacInjection>), 200)]
    public SingleResult<DailyInowacInjection> Get([FromODataUri][Required] long key)
    {
        // The key filter narrows the query to at most one row. SingleResult lets EnableQuery still
        // apply $select and $expand, and it turns an empty match into 404.
        return SingleResult.Create(_genericService.Get().Where(dailyInowacInjection => dailyInowacInjection.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyInowacInjection), 201)]
    public async Task<IActionResult> PostAsync([FromBody] DailyInowacInjection dailyInowacInjection)
    {
        // The same object passed to InsertAsync is echoed back by Created, so values the service
        // fills in during the insert show up in the 201 body.
        await _genericService.InsertAsync(dailyInowacInjection);
        return Created(dailyInowacInjection);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // The 204 follows only after the service call completes. Behaviour for a key with no row
        // depends on DeleteByIdAsync.
        await _genericService.DeleteByIdAsync(key);

        return new StatusCodeResult(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyInowacInjection), 200)]
    [ProducesResponseType(204)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyInowacInjection update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The result of UpdateAsync overwrites the request object before the response is built.
        // Updated returns 200 with that body or 204 without one, according to the Prefer header
        // sent.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyInowacInjection), 200)]
    [ProducesResponseType(204)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyInowacInjection> dailyInowacInjection, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties present in the request body are carried in the Delta. The service
        // gets it with the key, and the entity it returns is what the client receives.
        var result = await _genericService.PatchAsync(key, dailyInowacInjection);
        return Updated(result);
    }
}
