/*
 * Exposes DailyLWPWellHeadParameter records as an OData endpoint whose actions all hand off to the
 * injected IGenericService. Reads build IQueryable queries that OData query options then shape,
 * while writes pass the request body or key straight to the service and wrap its result in an
 * OData response. The controller holds no state beyond that service, so any ordering between
 * requests rests on the service and the database behind it.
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

public class DailyLWPWellHeadParameterController : ODataControllerBase
{
    /// <summary>
    /// Single data access point for every action; supplied once by dependency injection and never
    /// reassigned.
    /// </summary>
    private readonly IGenericService<DailyLWPWellHeadParameter> _genericService;

    public DailyLWPWellHeadParameterController(IGenericService<DailyLWPWellHeadParameter> genericService) => _genericService = genericService;

    [HttpGet]
    [EnableQuery()]
    [ProducesResponseType(typeof(IQueryable<DailyLWPWellHeadParameter>), StatusCodes.Status200OK)]
    public IQueryable<DailyLWPWellHeadParameter> Get() => _genericService.Get().AsNoTracking();

    [HttpGet("ByKey")]
    [EnableQuery()]
    [ProducesResponseType(typeof(SingleResult<DailyLWPWellHeadParameter>), StatusCodes.Status200OK)]
    public SingleResult<DailyLWPWellHeadParameter> Get([FromODataUri][Required] long key) => SingleResult.Create(_genericService.Get().Where(DailyLWPWellHeadParameter => DailyLWPWellHeadParameter.Id == key).AsNoTracking());


    [HttpPost]
    [EnableQuery()]
    [ProducesResponseType(typeof(DailyLWPWellHeadParameter), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyLWPWellHeadParameter DailyLWPWellHeadParameter)
    {
        await _genericService.InsertAsync(DailyLWPWellHeadParameter);
        return Created(DailyLWPWellHeadParameter);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyLWPWellHeadParameter), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyLWPWellHeadParameter update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The entity the service returns replaces the request body, so the response reflects what
        // the service handed back rather than what the client sent.
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyLWPWellHeadParameter), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyLWPWellHeadParameter> DailyLWPWellHeadParameter, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var entity = await _genericService.PatchAsync(key, DailyLWPWellHeadParameter);
        return Updated(entity);
    }

}
