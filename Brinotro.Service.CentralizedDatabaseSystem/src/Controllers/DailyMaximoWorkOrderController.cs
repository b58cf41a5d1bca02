/*
 * Publishes DailyMaximoWorkOrder rows through OData create, read, update and delete actions, each
 * a thin shell over a single IGenericService method. Reads return untracked queryables, either
 * filtered by key or left open, and OData query options compose onto them. Creates, full
 * replacements, partial patches and deletes await the service and turn its outcome into the
 * matching status code.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyMaximoWorkOrderController : ODataControllerBase
{
    private readonly IGenericService<DailyMaximoWorkOrder> _genericService;

    public DailyMaximoWorkOrderController(IGenericService<DailyMaximoWorkOrder> genericService) => _genericService = genericService;

    [HttpGet]
    [EnableQuery()]
    [ProducesResponseType(typeof(IQueryable<DailyMaximoWorkOrder>), StatusCodes.Status200OK)]
    public IQueryable<DailyMaximoWorkOrder> Get() => _genericService.Get().AsNoTracking();

    [HttpGet("ByKey")]
    [EnableQuery()]
    [ProducesResponseType(typeof(SingleResult<DailyMaximoWorkOrder>), StatusCodes.Status200OK)]
    public SingleResult<DailyMaximoWorkOrder> Get([FromODataUri][Required] long key) => SingleResult.Create(_genericService.Get().Where(dailyMaximoWorkOrder => dailyMaximoWorkOrder.Id == key).AsNoTracking());


    [HttpPost]
    [EnableQuery()]
    [ProducesResponseType(typeof(DailyMaximoWorkOrder), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyMaximoWorkOrder dailyMaximoWorkOrder)
    {
        await _genericService.InsertAsync(dailyMaximoWorkOrder);
        return Created(dailyMaximoWorkOrder);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // Whether a missing key fails or is ignored depends on DeleteByIdAsync; this action adds
        // no check of its own.
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyMaximoWorkOrder), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyMaximoWorkOrder update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The key goes to the service separately from the body, so the entity's own Id is not the
        // only identifier the service receives.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyMaximoWorkOrder), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyMaximoWorkOrder> dailyMaximoWorkOrder, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var entity = await _genericService.PatchAsync(key, dailyMaximoWorkOrder);
        // Updated answers 204 with no body unless the client's Prefer header asks for
        // return=representation, in which case the patched entity is sent with 200.
        return Updated(entity);
    }

}
