/*
 * Gives OData clients read, create, replace, patch and delete access to ManagementOfChangeRecord
 * entities, and each action is a thin call into IGenericService<ManagementOfChangeRecord>. Queries
 * come back untracked and unexecuted so EnableQuery can apply the client's options. Writes return
 * whatever entity the service produces through a Created or Updated result.
 */
namespace Brinotro.Service.ManagementOfChange.Controllers;

using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using NSwag.Annotations;

public class ManagementOfChangeRecordController : ODataControllerBase
{
    private readonly IGenericService<ManagementOfChangeRecord> _genericService;

    public ManagementOfChangeRecordController(IGenericService<ManagementOfChangeRecord> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [ProducesResponseType(typeof(IQueryable<ManagementOfChangeRecord>), StatusCodes.Status200OK)]
    [EnableQuery(MaxExpansionDepth = 5)]
    public IQueryable<ManagementOfChangeRecord> Get()
    {
        // Nothing is read here: the query runs only after EnableQuery has added the request's
        // options, with $expand capped at five levels.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [ProducesResponseType(typeof(SingleResult<ManagementOfChangeRecord>), StatusCodes.Status200OK)]
    [EnableQuery]
    public SingleResult<ManagementOfChangeRecord> Get([FromODataUri][Required] long key)
    {
        // Filtering by Id inside the query, rather than loading the row, keeps $select and $expand
        // working, and SingleResult turns no match into a 404.
        return SingleResult.Create(_genericService.Get().Where(ManagementOfChangeRecord => ManagementOfChangeRecord.Id == key).AsNoTracking());
    }

    [HttpPost]
    [ProducesResponseType(typeof(ManagementOfChangeRecord), StatusCodes.Status201Created)]
    [EnableQuery]
    public async Task<IActionResult> PostAsync([FromBody] ManagementOfChangeRecord ManagementOfChangeRecord)
    {
        await _genericService.InsertAsync(ManagementOfChangeRecord);
        // The 201 body is the same instance passed to InsertAsync, so values the service set on it
        // during the insert are included.
        return Created(ManagementOfChangeRecord);
    }

    [HttpDelete]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // This line is reached only after DeleteByIdAsync completes, so an exception from it
        // replaces the 204.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [ProducesResponseType(typeof(ManagementOfChangeRecord), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] ManagementOfChangeRecord update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);

        // With Prefer: return=representation the caller gets 200 and the updated record; otherwise
        // Updated sends 204.
        return Updated(update);
    }

    [HttpPatch]
    [ProducesResponseType(typeof(ManagementOfChangeRecord), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<ManagementOfChangeRecord> managementOfChangeRecord,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Delta carries only the properties the client sent, so properties left out of the body
        // keep their stored values.
        var result = await _genericService.PatchAsync(key, managementOfChangeRecord);
        // The response holds the entity PatchAsync returns, not the partial Delta from the
        // request.
        return Updated(result);
    }
}
