/*
 * Serves DefaultApprover entities through OData endpoints and hands every read and write to the
 * injected IGenericService<DefaultApprover>. Reads return untracked queries that EnableQuery
 * shapes with the client's query options before they run. POST, PUT and PATCH pass the body, or a
 * Delta, to the service and wrap what it returns in a Created or Updated result. Routes,
 * versioning and error response types are inherited from ODataControllerBase.
 */
namespace Brinotro.Service.ManagementOfChange.Controllers;

using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using NSwag.Annotations;
using System.ComponentModel.DataAnnotations;

public class DefaultApproverController : ODataControllerBase
{
    private readonly IGenericService<DefaultApprover> _genericService;

    public DefaultApproverController(IGenericService<DefaultApprover> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [ProducesResponseType(typeof(IQueryable<DefaultApprover>), StatusCodes.Status200OK)]
    [EnableQuery(MaxExpansionDepth = 5)]
    public IQueryable<DefaultApprover> Get()
    {
        // Left as an IQueryable so EnableQuery can add $filter, $select and $expand (nested up to
        // five levels) before the database query executes; AsNoTracking is used because the
        // results are only serialized.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [ProducesResponseType(typeof(SingleResult<DefaultApprover>), StatusCodes.Status200OK)]
    [EnableQuery]
    public SingleResult<DefaultApprover> Get([FromODataUri][Required] long key)
    {
        // SingleResult lets EnableQuery apply $select and $expand to a query that yields zero or
        // one row, and an empty result becomes a 404.
        return SingleResult.Create(_genericService.Get().Where(x => x.Id == key).AsNoTracking());
    }

    [HttpPost]
    [ProducesResponseType(typeof(DefaultApprover), StatusCodes.Status201Created)]
    [EnableQuery]
    public async Task<IActionResult> PostAsync([FromBody] DefaultApprover defaultApprover)
    {
        await _genericService.InsertAsync(defaultApprover);
        return Created(defaultApprover);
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
    [ProducesResponseType(typeof(DefaultApprover), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DefaultApprover update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // PUT sends the whole body through UpdateAsync, unlike PATCH below.
        update = await _genericService.UpdateAsync(update, key);

        // Updated checks the request's Prefer header: return=representation yields 200 with the
        // entity from UpdateAsync, and otherwise the response is 204 with no body.
        return Updated(update);
    }

    [HttpPatch]
    [ProducesResponseType(typeof(DefaultApprover), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [EnableQuery]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DefaultApprover> defaultApprover,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        return Updated(await _genericService.PatchAsync(key, defaultApprover));
    }
}
