/*
 * Serves WorkOrderType records over OData by delegating every read and write to the injected
 * generic service. Reads build an untracked query that the query options then shape. Writes await
 * the service and wrap its result in an OData response.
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

public class WorkOrderTypeController : ODataControllerBase
{
    private readonly IGenericService<WorkOrderType> _genericService;

    public WorkOrderTypeController(IGenericService<WorkOrderType> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<WorkOrderType>), 200)]
    public IQueryable<WorkOrderType> Get() => _genericService.Get().AsNoTracking();

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<WorkOrderType>), 200)]
    public SingleResult<WorkOrderType> Get([FromODataUri][Required] long key) => SingleResult.Create(_genericService.Get().Where(workOrderType => workOrderType.Id == key).AsNoTracking());

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(WorkOrderType), 201)]
    public async Task<IActionResult> PostAsync([FromBody] WorkOrderType workOrderType)
    {
        // The body entity is inserted, and that same instance is returned in the 201 Created
        // response.
        await _genericService.InsertAsync(workOrderType);
        return Created(workOrderType);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // 204 is returned only once the delete task completes; an exception from the service skips
        // it.
        return StatusCode(204);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(WorkOrderType), 200)]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] WorkOrderType update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The service's returned entity replaces the bound one, so the response reflects what the
        // update produced.
        update = await _genericService.UpdateAsync(update, key);
        // Updated lets the request's Prefer header choose between a 200 carrying the entity and an
        // empty 204.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(WorkOrderType), 200)]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<IActionResult> PatchAsync(
        [FromODataUri][Required] long key,
        [FromBody] Delta<WorkOrderType> workOrderType,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // A Delta carries only the properties present in the body, so the service patches just
        // those fields of the entity with this key.
        var result = await _genericService.PatchAsync(key, workOrderType);
        return Updated(result);
    }
}
