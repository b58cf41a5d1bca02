/*
 * Serves DailyHIPWellHeadParameter records over OData, and every action hands its key or body
 * straight to the injected IGenericService. Reads return untracked queryables. The EnableQuery
 * attribute then applies the request's filter, sort and paging options, so the database query runs
 * after the action returns. Writes wrap the service's result in the matching OData status
 * response.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPWellHeadParameterController(IGenericService<DailyHIPWellHeadParameter> genericService) : ODataControllerBase
{
    private readonly IGenericService<DailyHIPWellHeadParameter> _genericService = genericService;

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyHIPWellHeadParameter>), 200)]
    public IQueryable<DailyHIPWellHeadParameter> Get()
    {
        // AsNoTracking keeps these read-only rows out of the EF change tracker. Nothing is fetched
        // here; the query runs later, once EnableQuery has composed its options onto it.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyHIPWellHeadParameter>), 200)]
    public SingleResult<DailyHIPWellHeadParameter> Get([FromODataUri][Required] long key)
    {
        // SingleResult wraps the key-filtered query, so $select and $expand still apply and a
        // missing key gives 404 rather than an empty body.
        return SingleResult.Create(_genericService.Get().Where(dailyHIPWellHeadParameter => dailyHIPWellHeadParameter.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPWellHeadParameter), 201)]
    public async Task<IActionResult> PostAsync([FromBody] DailyHIPWellHeadParameter dailyHIPWellHeadParameter)
    {
        // Created builds the 201 response from the same instance after insertion, so any values
        // the service sets on it during the insert appear in the body.
        await _genericService.InsertAsync(dailyHIPWellHeadParameter);
        return Created(dailyHIPWellHeadParameter);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // The 204 is returned only once the service call has finished. How an unknown key is
        // handled is left to DeleteByIdAsync.
        await _genericService.DeleteByIdAsync(key);

        return new StatusCodeResult(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPWellHeadParameter), 200)]
    [ProducesResponseType(204)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyHIPWellHeadParameter update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The entity returned by the service replaces the posted one, so the response shows the
        // service's result. Updated answers 200 with a body or 204 without one, depending on the
        // request's Prefer header.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyHIPWellHeadParameter), 200)]
    [ProducesResponseType(204)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyHIPWellHeadParameter> dailyHIPWellHeadParameter, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties the client sent. The service receives it together
        // with the key, and the entity it returns becomes the response.
        var result = await _genericService.PatchAsync(key, dailyHIPWellHeadParameter);
        return Updated(result);
    }
}
