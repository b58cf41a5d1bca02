/*
 * Exposes SandDisposalDesander records over OData with endpoints to list, fetch by key, create,
 * replace, patch and delete them, each forwarding to the injected IGenericService. Read actions
 * return untracked queries that EnableQuery filters and shapes from the request. Write actions
 * await the service and wrap its result in an OData response. The service reference is the only
 * state, so the calls have no required order.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class SandDisposalDesanderController : ODataControllerBase
{
    /// <summary>
    /// All reads and writes of SandDisposalDesander data go through this service.
    /// </summary>
    private readonly IGenericService<SandDisposalDesander> _genericService;

    public SandDisposalDesanderController(IGenericService<SandDisposalDesander> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<SandDisposalDesander>), StatusCodes.Status200OK)]
    public IQueryable<SandDisposalDesander> Get()
    {
        // Without change tracking the rows are cheaper to read, and the unexecuted query lets
        // EnableQuery add the client's query options first.
        return _genericService.Get().AsNoTracking();
    }

    // Note: You can specify options to any attribute, for example: [EnableQuery(MaxTop = 100)]
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<SandDisposalDesander>), StatusCodes.Status200OK)]
    public SingleResult<SandDisposalDesander> Get([FromODataUri][Required] long key)
    {
        // The query is not run here, so $select or $expand can still apply before SingleResult
        // reads the row with this Id.
        return SingleResult.Create(_genericService.Get().Where(sandDisposalDesander => sandDisposalDesander.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(SandDisposalDesander), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] SandDisposalDesander sandDisposalDesander)
    {
        // The bound instance is inserted and then returned, so anything the service sets on it is
        // included in the 201 response.
        await _genericService.InsertAsync(sandDisposalDesander);

        return Created(sandDisposalDesander);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // Reached only once DeleteByIdAsync completes without throwing; the 204 carries no body.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    /// <summary>
    /// Put method
    /// </summary>
    /// <param name="key">Target Id</param>
    /// <param name="update">Target Entity</param>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(SandDisposalDesander), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] SandDisposalDesander update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // UpdateAsync gets the URI key and the body separately, and the response shows the entity
        // it returns.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    /// <summary>
    /// Patch method, it will apply the delta Entity to original record
    /// </summary>
    /// <param name="key">Target entity id</param>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(SandDisposalDesander), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<SandDisposalDesander> sandDisposalDesander,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties carried in the Delta are changed; properties the client leaves out
        // keep their stored values.
        var updated = await _genericService.PatchAsync(key, sandDisposalDesander);

        return Updated(updated);
    }
}
