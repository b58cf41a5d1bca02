/*
 * Handles OData requests for OperationInstructionRecord entities by delegating each one to
 * IGenericService<OperationInstructionRecord>. GET actions return deferred, untracked queries that
 * EnableQuery finishes with the client's query options. Write actions hand the body to the service
 * and report its result as 201, or as 200 or 204 depending on the Prefer header.
 */
namespace Brinotro.Service.ManagementOfChange.Controllers;

using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using NSwag.Annotations;

/// <summary>
/// OData CRUD endpoints for operating instruction records; PATCH goes through a Delta.
/// </summary>
public class OperationInstructionRecordController : ODataControllerBase
{
    private readonly IGenericService<OperationInstructionRecord> _genericService;

    public OperationInstructionRecordController(IGenericService<OperationInstructionRecord> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [ProducesResponseType(typeof(IQueryable<OperationInstructionRecord>), StatusCodes.Status200OK)]
    [EnableQuery(MaxExpansionDepth = 5)]
    public IQueryable<OperationInstructionRecord> Get()
    {
        // Returned unexecuted so EnableQuery can compose $filter, $orderby, $top, $skip and up to
        // five levels of $expand into the query; change tracking is off because nothing is saved.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [ProducesResponseType(typeof(SingleResult<OperationInstructionRecord>), StatusCodes.Status200OK)]
    [EnableQuery]
    public SingleResult<OperationInstructionRecord> Get([FromODataUri][Required] long key)
    {
        // The Id filter stays in the query and SingleResult carries it, so per-request $select and
        // $expand still apply and an empty match returns 404.
        return SingleResult.Create(_genericService.Get().Where(OperationInstructionRecord => OperationInstructionRecord.Id == key).AsNoTracking());
    }

    [HttpPost]
    [ProducesResponseType(typeof(OperationInstructionRecord), StatusCodes.Status201Created)]
    [EnableQuery]
    public async Task<IActionResult> PostAsync([FromBody] OperationInstructionRecord operationInstructionRecord)
    {
        await _genericService.InsertAsync(operationInstructionRecord);
        // Created answers 201 with the same instance InsertAsync received, including any values it
        // assigned.
        return Created(operationInstructionRecord);
    }

    [HttpDelete]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [ProducesResponseType(typeof(OperationInstructionRecord), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] OperationInstructionRecord update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // UpdateAsync receives the full body and the key, and the client sees the entity it
        // returns, not the request body.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    [HttpPatch]
    [ProducesResponseType(typeof(OperationInstructionRecord), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<OperationInstructionRecord> operationInstructionRecord,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties present in the request body; PatchAsync applies it
        // for the given key, and the entity it returns is sent back through Updated.
        var result = await _genericService.PatchAsync(key, operationInstructionRecord);
        return Updated(result);
    }
}
