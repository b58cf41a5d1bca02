using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <inheritdoc />
public class LifeBoatController : ODataControllerBase
{
    /// <summary>
    /// Generic service that provides methods for this controller's entity.
    /// </summary>
    private readonly IGenericService<LifeBoat> _genericService;

    /// <summary>
    /// Constructor of <see cref="LifeBoatController" /> Controller. Initializes
    /// new instance of <see cref="LifeBoatController"/>.
    /// </summary>
    /// <param name="genericService">
    /// The generic service to use.
    /// </param>
    public LifeBoatController(IGenericService<LifeBoat> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Gets an <see cref="IQueryable{LifeBoat}"/> used to consume and manipulate LifeBoat
    /// entities.
    /// </summary>
    /// <returns>
    /// An <see cref="IQueryable{LifeBoat}"/> are representing all existing LifeBoat entities.
    /// </returns>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(IQueryable<LifeBoat>))]
    public IQueryable<LifeBoat> Get()
    {
        // AsNoTracking keeps the listed entities out of the change tracker, since they are only
        // serialized. EnableQuery adds the client's $filter, $orderby, $top and similar options to
        // this IQueryable before it runs, so they are translated into the database query rather
        // than applied in memory.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Gets a <see cref="LifeBoat"/> by key from the specified collection of <see cref="LifeBoat"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to find a <see cref="LifeBoat"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>
    /// A <see cref="SingleResult{LifeBoat}" /> that can be used by OData to further query on the resources.
    /// </returns>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SingleResult<LifeBoat>))]
    public SingleResult<LifeBoat> Get([FromODataUri][Required] long key)
    {
        // The key filter stays a query, not a loaded entity, so EnableQuery can still apply
        // $select or $expand to it. SingleResult tells OData to expect at most one row; when no
        // LifeBoat has this Id, the response is not found instead of an empty collection.
        return SingleResult.Create(_genericService.Get().Where(lifeBoat => lifeBoat.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Creates a new <see cref="LifeBoat"/> entity.
    /// </summary>
    /// <param name="lifeBoat">The <see cref="LifeBoat"/> entity to be created.</param>
    /// <returns>The created <see cref="LifeBoat"/> entity.</returns>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(LifeBoat))]
    public async Task<IActionResult> PostAsync([FromBody] LifeBoat lifeBoat)
    {
        // The same instance that was posted is handed to the service and then returned, so any
        // values the service writes onto it, such as a generated Id, appear in the 201 body.
        await _genericService.InsertAsync(lifeBoat);

        // Created produces a 201 response that carries the entity itself.
        return Created(lifeBoat);
    }

    /// <summary>
    /// Deletes an existing <see cref="LifeBoat"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to delete a <see cref="LifeBoat"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>An asynchronous task representing the deletion operation.</returns>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // This method does no existence check of its own. Whatever the service does for an unknown
        // key decides the outcome, and any exception it throws propagates instead of turning into
        // 204.
        await _genericService.DeleteByIdAsync(key);

        // A 204 is returned with no body once the service call completes.
        return StatusCode(204);
    }

    /// <summary>
    /// Updates an existing <see cref="LifeBoat"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LifeBoat"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="update">A <see cref="LifeBoat"/> entity containing the values to be applied to the <see cref="LifeBoat"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the update operation.</returns>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LifeBoat))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] LifeBoat update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The parameter is replaced with the service's result, so the response reflects what the
        // service returns rather than the raw request body.
        update = await _genericService.UpdateAsync(update, key);

        // Updated reads the request's Prefer header itself. With return=representation the entity
        // is sent back with 200; otherwise the response is 204 with no body.
        return Updated(update);
    }

    /// <summary>
    /// Updates an existing <see cref="LifeBoat"/> entity partially.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LifeBoat"/> entity partially.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="lifeBoat">A <see cref="Delta{LifeBoat}"/> containing partial updates to be applied to the <see cref="LifeBoat"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the partial update operation.</returns>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LifeBoat))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<LifeBoat> lifeBoat, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties present in the request body. Properties the client
        // left out are not part of the change set.
        var updated = await _genericService.PatchAsync(key, lifeBoat);

        // The response follows the Prefer header in the same way as PUT: 200 with the entity, or
        // 204 without it.
        return Updated(updated);
    }
}
