using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <inheritdoc />
public class LWPWellHeadController : ODataControllerBase
{
    /// <summary>
    /// Generic service that provides methods for this controller's entity.
    /// </summary>
    private readonly IGenericService<LWPWellHead> _genericService;

    /// <summary>
    /// Constructor of <see cref="LWPWellHeadController" /> Controller. Initializes
    /// new instance of <see cref="LWPWellHeadController"/>.
    /// </summary>
    /// <param name="genericService">
    /// The generic service to use.
    /// </param>
    public LWPWellHeadController(IGenericService<LWPWellHead> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Gets an <see cref="IQueryable{LWPWellHead}"/> used to consume and manipulate LWPWellHead
    /// entities.
    /// </summary>
    /// <returns>
    /// An <see cref="IQueryable{LWPWellHead}"/> are representing all existing LWPWellHead entities.
    /// </returns>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(IQueryable<LWPWellHead>))]
    public IQueryable<LWPWellHead> Get()
    {
        // These wellhead records are only read, so they are not tracked. Query options from
        // EnableQuery are composed onto this query and executed by the database.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Gets a <see cref="LWPWellHead"/> by key from the specified collection of <see cref="LWPWellHead"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to find a <see cref="LWPWellHead"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>
    /// A <see cref="SingleResult{LWPWellHead}" /> that can be used by OData to further query on the resources.
    /// </returns>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SingleResult<LWPWellHead>))]
    public SingleResult<LWPWellHead> Get([FromODataUri][Required] long key)
    {
        // The lookup remains a query so $select and $expand can still shape it. If no LWPWellHead
        // has the key, SingleResult causes a not found response rather than an empty collection.
        return SingleResult.Create(_genericService.Get().Where(wellHead => wellHead.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Creates a new <see cref="LWPWellHead"/> entity.
    /// </summary>
    /// <param name="wellHead">The <see cref="LWPWellHead"/> entity to be created.</param>
    /// <returns>The created <see cref="LWPWellHead"/> entity.</returns>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(LWPWellHead))]
    public async Task<IActionResult> PostAsync([FromBody] LWPWellHead wellHead)
    {
        // The posted instance is passed to the service and returned afterwards, so values the
        // service sets during insert appear in the 201 body.
        await _genericService.InsertAsync(wellHead);

        // The response is 201 and includes the entity itself.
        return Created(wellHead);
    }

    /// <summary>
    /// Deletes an existing <see cref="LWPWellHead"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to delete a <see cref="LWPWellHead"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>An asynchronous task representing the deletion operation.</returns>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // This method does no existence check. The service determines the outcome for an unknown
        // key, and exceptions it throws pass straight through.
        await _genericService.DeleteByIdAsync(key);

        // 204 without a body is returned once the delete call has completed.
        return StatusCode(204);
    }

    /// <summary>
    /// Updates an existing <see cref="LWPWellHead"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LWPWellHead"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="update">A <see cref="LWPWellHead"/> entity containing the values to be applied to the <see cref="LWPWellHead"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the update operation.</returns>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LWPWellHead))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] LWPWellHead update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The service's return value replaces the request body, so the response mirrors the
        // service's result.
        update = await _genericService.UpdateAsync(update, key);

        // Updated consults the Prefer header. return=representation gives 200 with the entity;
        // otherwise the response is 204.
        return Updated(update);
    }

    /// <summary>
    /// Updates an existing <see cref="LWPWellHead"/> entity partially.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LWPWellHead"/> entity partially.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="wellHead">A <see cref="Delta{LWPWellHead}"/> containing partial updates to be applied to the <see cref="LWPWellHead"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the partial update operation.</returns>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LWPWellHead))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<LWPWellHead> wellHead, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only properties present in the request are held in the Delta, so omitted fields are not
        // included in the patch.
        var updated = await _genericService.PatchAsync(key, wellHead);

        // The Prefer header decides between 200 with the entity and 204 with an empty body, as it
        // does for PUT.
        return Updated(updated);
    }
}
