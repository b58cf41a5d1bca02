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
public class LongTermOverridesInhibitsOnAlarmTripController : ODataControllerBase
{
    /// <summary>
    /// Generic service that provides methods for this controller's entity.
    /// </summary>
    private readonly IGenericService<LongTermOverridesInhibitsOnAlarmTrip> _genericService;

    /// <summary>
    /// Constructor of <see cref="LongTermOverridesInhibitsOnAlarmTripController" /> Controller. Initializes
    /// new instance of <see cref="LongTermOverridesInhibitsOnAlarmTripController"/>.
    /// </summary>
    /// <param name="genericService">
    /// The generic service to use.
    /// </param>
    public LongTermOverridesInhibitsOnAlarmTripController(IGenericService<LongTermOverridesInhibitsOnAlarmTrip> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Gets an <see cref="IQueryable{LongTermOverridesInhibitsOnAlarmTrip}"/> used to consume and manipulate LongTermOverridesInhibitsOnAlarmTrip
    /// entities.
    /// </summary>
    /// <returns>
    /// An <see cref="IQueryable{LongTermOverridesInhibitsOnAlarmTrip}"/> are representing all existing LongTermOverridesInhibitsOnAlarmTrip entities.
    /// </returns>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(IQueryable<LongTermOverridesInhibitsOnAlarmTrip>))]
    public IQueryable<LongTermOverridesInhibitsOnAlarmTrip> Get()
    {
        // AsNoTracking is used because these override and inhibit records are only read for the
        // response. EnableQuery appends the client's filtering, sorting and paging to this query,
        // so they run in the database and not after every row has been loaded.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Gets a <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> by key from the specified collection of <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to find a <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>
    /// A <see cref="SingleResult{LongTermOverridesInhibitsOnAlarmTrip}" /> that can be used by OData to further query on the resources.
    /// </returns>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SingleResult<LongTermOverridesInhibitsOnAlarmTrip>))]
    public SingleResult<LongTermOverridesInhibitsOnAlarmTrip> Get([FromODataUri][Required] long key)
    {
        // Keeping the key lookup as an IQueryable lets EnableQuery still apply $select and $expand
        // to the single record. SingleResult marks that at most one row is expected. When no
        // LongTermOverridesInhibitsOnAlarmTrip has this Id, the caller receives not found instead
        // of an empty result.
        return SingleResult.Create(_genericService.Get().Where(longTermOverridesInhibitsOnAlarmTrip => longTermOverridesInhibitsOnAlarmTrip.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Creates a new <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// </summary>
    /// <param name="longTermOverridesInhibitsOnAlarmTrip">The <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity to be created.</param>
    /// <returns>The created <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.</returns>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(LongTermOverridesInhibitsOnAlarmTrip))]
    public async Task<IActionResult> PostAsync([FromBody] LongTermOverridesInhibitsOnAlarmTrip longTermOverridesInhibitsOnAlarmTrip)
    {
        // The instance received in the body goes to the service and is returned unchanged by this
        // method. Anything the service assigns to it during insert, such as an identifier, is
        // therefore visible in the response.
        await _genericService.InsertAsync(longTermOverridesInhibitsOnAlarmTrip);

        // Created produces a 201 response whose body is the entity.
        return Created(longTermOverridesInhibitsOnAlarmTrip);
    }

    /// <summary>
    /// Deletes an existing <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to delete a <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>An asynchronous task representing the deletion operation.</returns>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // No lookup happens before the delete here. Behaviour for a missing key is whatever the
        // service does, and any exception it raises propagates instead of turning into 204.
        await _genericService.DeleteByIdAsync(key);

        // An empty 204 is returned only after the service call has completed without throwing.
        return StatusCode(204);
    }

    /// <summary>
    /// Updates an existing <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="update">A <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity containing the values to be applied to the <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the update operation.</returns>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LongTermOverridesInhibitsOnAlarmTrip))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] LongTermOverridesInhibitsOnAlarmTrip update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The body object is overwritten with the service's return value. The response then shows
        // the record as the service reports it, not merely as the client sent it.
        update = await _genericService.UpdateAsync(update, key);

        // Updated examines the Prefer header of the request. return=representation yields 200 with
        // the entity; without it the reply is 204 with no content.
        return Updated(update);
    }

    /// <summary>
    /// Updates an existing <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity partially.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity partially.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="longTermOverridesInhibitsOnAlarmTrip">A <see cref="Delta{LongTermOverridesInhibitsOnAlarmTrip}"/> containing partial updates to be applied to the <see cref="LongTermOverridesInhibitsOnAlarmTrip"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the partial update operation.</returns>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(LongTermOverridesInhibitsOnAlarmTrip))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<LongTermOverridesInhibitsOnAlarmTrip> longTermOverridesInhibitsOnAlarmTrip, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta records only the properties named in the request. Values the client did not
        // send are not part of the patch handed to the service.
        var updated = await _genericService.PatchAsync(key, longTermOverridesInhibitsOnAlarmTrip);

        // The Prefer header chooses between a 200 carrying the patched entity and an empty 204,
        // the same as for PUT.
        return Updated(updated);
    }
}
