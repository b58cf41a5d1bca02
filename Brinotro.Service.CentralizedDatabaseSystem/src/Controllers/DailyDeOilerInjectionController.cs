/*
 * Exposes OData CRUD operations for DailyDeOilerInjection records, delegating every action to one
 * injected generic service. Reads return AsNoTracking queries, so [EnableQuery] can apply the
 * client's OData options before execution; the by-key read wraps an Id filter in SingleResult.
 * Each write action awaits the service call, so any exception it throws leaves the action before a
 * response object is built.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using static Microsoft.AspNetCore.Http.StatusCodes;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <summary>
/// https://learn.microsoft.com/en-us/aspnet/core/web-api/odata-web-api/operations?view=aspnetcore-8.0#crud-operations
/// </summary>
public class DailyDeOilerInjectionController : ODataControllerBase
{
    /// <summary>
    /// This is the single path to DailyDeOilerInjection data. All six actions call it, and none
    /// touches the database directly.
    /// </summary>
    private readonly IGenericService<DailyDeOilerInjection> _genericService;

    /// <summary>
    /// The service comes from constructor injection. Apart from it, the controller carries no state
    /// from one request to the next.
    /// </summary>
    public DailyDeOilerInjectionController(IGenericService<DailyDeOilerInjection> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Query Response
    /// </summary>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyDeOilerInjection>), 200)]
    public IQueryable<DailyDeOilerInjection> Get()
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Get by ID
    /// </summary>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyDeOilerInjection>), 200)]
    public SingleResult<DailyDeOilerInjection> Get([FromODataUri, Required] long key)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        return SingleResult.Create(_genericService.Get().Where(dailyProducedWaterTreatmentSystem => dailyProducedWaterTreatmentSystem.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Create
    /// </summary>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyDeOilerInjection) , 201)]
    public async Task<IActionResult> PostAsync([FromBody] DailyDeOilerInjection dailyProducedWaterTreatmentSystem)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        await _genericService.InsertAsync(dailyProducedWaterTreatmentSystem);
        // The body parameter is named dailyProducedWaterTreatmentSystem but binds a
        // DailyDeOilerInjection. After the awaited insert, that same instance is returned in the
        // 201 response.
        return Created(dailyProducedWaterTreatmentSystem);
    }

    /// <summary>
    /// Delete
    /// </summary>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        await _genericService.DeleteByIdAsync(key);
        // A 204 follows any completed DeleteByIdAsync call. An unknown key produces the same reply
        // unless the service raises an exception.
        return StatusCode(Status204NoContent);
    }

    /// <summary>
    /// Update
    /// </summary>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyDeOilerInjection), Status200OK)]
    [ProducesResponseType(Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyDeOilerInjection update,
        [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        update = await _genericService.UpdateAsync(update, key);
        // The request body is replaced by the service's result before Updated wraps it, so the
        // response reflects what UpdateAsync stored for this key.
        return Updated(update);
    }

    /// <summary>
    /// Partial update
    /// - https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
    /// </summary>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyDeOilerInjection), Status200OK)]
    [ProducesResponseType(Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<DailyDeOilerInjection> dailyProducedWaterTreatmentSystem,
        [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        var updated = await _genericService.PatchAsync(key, dailyProducedWaterTreatmentSystem);
        // PatchAsync applies only the properties carried in the Delta to the record with this key.
        // The entity it returns, not the delta, becomes the response.
        return Updated(updated);
    }
}
