/*
 * Handles OData CRUD requests for DailyCoolingMediumSystem records through a single injected
 * IGenericService. The two read actions return untracked EF Core queries for [EnableQuery] to
 * shape with the client's query options; the by-key version wraps the Id filter in SingleResult.
 * Inserts, deletes and updates each await the service before they return a result.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using static Microsoft.AspNetCore.Http.StatusCodes;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <summary>
/// https://learn.microsoft.com/en-us/aspnet/core/web-api/odata-web-api/operations?view=aspnetcore-8.0#crud-operations
/// </summary>
public class DailyCoolingMediumSystemController : ODataControllerBase
{
    /// <summary>
    /// Every action reads or writes DailyCoolingMediumSystem data only through this service. The
    /// controller has no direct database access of its own.
    /// </summary>
    private readonly IGenericService<DailyCoolingMediumSystem> _genericService;

    /// <summary>
    /// The dependency is supplied by constructor injection. The controller holds nothing else, so
    /// no state is shared between requests beyond what the service keeps.
    /// </summary>
    public DailyCoolingMediumSystemController(IGenericService<DailyCoolingMediumSystem> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Query Response
    /// </summary>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyCoolingMediumSystem>), 200)]
    public IQueryable<DailyCoolingMediumSystem> Get()
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Get by ID
    /// </summary>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyCoolingMediumSystem>), 200)]
    public SingleResult<DailyCoolingMediumSystem> Get([FromODataUri, Required] long key)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        return SingleResult.Create(_genericService.Get().Where(dailyCoolingMediumSystem => dailyCoolingMediumSystem.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Create
    /// </summary>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCoolingMediumSystem) , 201)]
    public async Task<IActionResult> PostAsync([FromBody] DailyCoolingMediumSystem dailyCoolingMediumSystem)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        await _genericService.InsertAsync(dailyCoolingMediumSystem);
        // Because the insert is awaited first, the 201 response serializes the very object handed
        // to InsertAsync, with whatever the service assigned to it during the insert.
        return Created(dailyCoolingMediumSystem);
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
        // No lookup happens here. The reply is 204 as soon as DeleteByIdAsync finishes, whether or
        // not a matching record existed, unless the service throws.
        return StatusCode(Status204NoContent);
    }

    /// <summary>
    /// Update
    /// </summary>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCoolingMediumSystem), Status200OK)]
    [ProducesResponseType(Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyCoolingMediumSystem update,
        [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        update = await _genericService.UpdateAsync(update, key);
        // update is reassigned to what UpdateAsync returns, so the client sees the stored result
        // of the replacement rather than an echo of its own request body.
        return Updated(update);
    }

    /// <summary>
    /// Partial update
    /// - https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
    /// </summary>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyCoolingMediumSystem), Status200OK)]
    [ProducesResponseType(Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<DailyCoolingMediumSystem> dailyCoolingMediumSystem,
        [FromHeader(Name = HeaderPrefer)] string prefer = HeaderValueReturnRepresentation)
    {
        /// https://learn.microsoft.com/en-us/aspnet/core/data/odata/?view=aspnetcore-8.0#support_for_actions
        var updated = await _genericService.PatchAsync(key, dailyCoolingMediumSystem);
        // Only the fields named in the Delta are changed on the record with this key. Updated
        // wraps the entity PatchAsync hands back, not the delta itself.
        return Updated(updated);
    }
}
