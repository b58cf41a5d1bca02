/*
 * Serves OperatingChange records over OData in the same way as MajorEquipmentController. Each
 * action calls one injected IGenericService<OperatingChange> and then wraps what comes back as a
 * queryable, a SingleResult, or a 201, 204 or Updated response. The read actions skip change
 * tracking. EnableQuery applies the client's query options before any query runs.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class OperatingChangeController : ODataControllerBase
{
    /// <summary>
    /// The only dependency, and the only path by which the actions read or write OperatingChange
    /// entities.
    /// </summary>
    private readonly IGenericService<OperatingChange> _genericService;
    
    public OperatingChangeController(IGenericService<OperatingChange> genericService)
    {
        _genericService = genericService;
    }
    
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<OperatingChange>), StatusCodes.Status200OK)]
    public IQueryable<OperatingChange> Get()
    {
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<OperatingChange>), StatusCodes.Status200OK)]
    public SingleResult<OperatingChange> Get([FromODataUri, Required] long key)
    {
        // SingleResult lets EnableQuery return 404 when no entity has this Id, instead of an empty
        // collection.
        return SingleResult.Create(_genericService.Get().Where(operatingChange => operatingChange.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(OperatingChange), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] OperatingChange operatingChange)
    {
        await _genericService.InsertAsync(operatingChange);
        // Responds 201 with the entity after InsertAsync has processed it.
        return Created(operatingChange);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // If DeleteByIdAsync throws, awaiting it rethrows here and no 204 is sent.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(OperatingChange), 200)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put(
        [FromODataUri, Required] long key,
        [FromBody] OperatingChange update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var operatingChange = await _genericService.UpdateAsync(update, key);
        // The response code follows the request's Prefer header through Updated: 200 with a body
        // for return=representation, otherwise 204.
        return Updated(operatingChange);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(OperatingChange), 200)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync(
        [FromODataUri, Required] long key,
        [FromBody] Delta<OperatingChange> operatingChange,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var updateOperatingChange = await _genericService.PatchAsync(key, operatingChange);
        // Only the properties present in the Delta are handed to PatchAsync, so the ones the
        // client omitted are not among the changes passed on.
        return Updated(updateOperatingChange);
    }
}
