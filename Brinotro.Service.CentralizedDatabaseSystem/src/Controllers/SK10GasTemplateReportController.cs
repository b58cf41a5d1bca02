/*
 * Exposes SK10GasTemplateReport records over OData with endpoints to read, create, replace, partly
 * update and delete them, each one a thin pass-through to the injected IGenericService. The read
 * actions return untracked queries that EnableQuery shapes with the client's query options. The
 * write actions await the service and wrap what it returns in OData results. The only state is the
 * service reference, so the actions need no calling order.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class SK10GasTemplateReportController : ODataControllerBase
{
    /// <summary>
    /// Every action reads or writes SK10GasTemplateReport data through this service.
    /// </summary>
    private readonly IGenericService<SK10GasTemplateReport> _genericService;

    public SK10GasTemplateReportController(IGenericService<SK10GasTemplateReport> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<SK10GasTemplateReport>), StatusCodes.Status200OK)]
    public IQueryable<SK10GasTemplateReport> Get()
    {
        // AsNoTracking keeps these read-only rows out of the change tracker. The query is not run
        // here, so EnableQuery can fold options such as $filter and $top into it first.
        return _genericService.Get().AsNoTracking();
    }

    // Note: You can specify options to any attribute, for example: [EnableQuery(MaxTop = 100)]
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<SK10GasTemplateReport>), StatusCodes.Status200OK)]
    public SingleResult<SK10GasTemplateReport> Get([FromODataUri][Required] long key)
    {
        // The Id filter stays an unexecuted query, so EnableQuery can still apply $select or
        // $expand before SingleResult reads the matching row.
        return SingleResult.Create(_genericService.Get().Where(sk10GasTemplateReport => sk10GasTemplateReport.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(SK10GasTemplateReport), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] SK10GasTemplateReport sk10GasTemplateReport)
    {
        // The same instance bound from the body is inserted and then returned, so any values the
        // service sets on it show up in the 201 response.
        await _genericService.InsertAsync(sk10GasTemplateReport);

        return Created(sk10GasTemplateReport);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // The 204 is sent only after DeleteByIdAsync completes; an exception from the service ends
        // the request before this line.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    /// <summary>
    /// Put method
    /// </summary>
    /// <param name="key">Target Id</param>
    /// <param name="update">Target Entity</param>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(SK10GasTemplateReport), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] SK10GasTemplateReport update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The URI key and the body reach UpdateAsync separately. Reassigning update makes the
        // response carry the entity the service returns, not the raw request body.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }

    /// <summary>
    /// Patch method, it will apply the delta Entity to original record
    /// </summary>
    /// <param name="key">Target entity id</param>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(SK10GasTemplateReport), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<SK10GasTemplateReport> sk10GasTemplateReport,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties present in the Delta change; properties the client leaves out keep
        // their stored values.
        var updated = await _genericService.PatchAsync(key, sk10GasTemplateReport);

        return Updated(updated);
    }
}
