using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <inheritdoc />
public class LogisticController : ODataControllerBase
{
    /// <summary>
    /// Generic service that provides methods for this controller's entity.
    /// </summary>
    private readonly IGenericService<Logistic> _genericService;

    /// <summary>
    /// Constructor of <see cref="LogisticController" /> Controller. Initializes
    /// new instance of <see cref="LogisticController"/>.
    /// </summary>
    /// <param name="genericService">
    /// The generic service to use.
    /// </param>
    public LogisticController(IGenericService<Logistic> genericService)
    {
        _genericService = genericService;
    }

    /// <summary>
    /// Gets an <see cref="IQueryable{Logistic}"/> used to consume and manipulate Logistic
    /// entities.
    /// </summary>
    /// <returns>
    /// An <see cref="IQueryable{Logistic}"/> are representing all existing Logistic entities.
    /// </returns>
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(IQueryable<Logistic>))]
    public IQueryable<Logistic> Get()
    {
        // Tracking is switched off because the results are only read and serialized. The OData
        // query options attached by EnableQuery are composed onto this query and run in the
        // database.
        return _genericService.Get().AsNoTracking();
    }

    /// <summary>
    /// Gets a <see cref="Logistic"/> by key from the specified collection of <see cref="Logistic"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to find a <see cref="Logistic"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>
    /// A <see cref="SingleResult{Logistic}" /> that can be used by OData to further query on the resources.
    /// </returns>
    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SingleResult<Logistic>))]
    public SingleResult<Logistic> Get([FromODataUri][Required] long key)
    {
        // The result stays an IQueryable so $select and $expand still apply. When no Logistic
        // matches the key, SingleResult makes the response not found rather than an empty list.
        return SingleResult.Create(_genericService.Get().Where(logistic => logistic.Id == key).AsNoTracking());
    }

    /// <summary>
    /// Creates a new <see cref="Logistic"/> entity.
    /// </summary>
    /// <param name="logistic">The <see cref="Logistic"/> entity to be created.</param>
    /// <returns>The created <see cref="Logistic"/> entity.</returns>
    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(Logistic))]
    public async Task<IActionResult> PostAsync([FromBody] Logistic logistic)
    {
        // The posted object is passed to the service and then returned as it stands, so any values
        // the service fills in during insert show up in the 201 response.
        await _genericService.InsertAsync(logistic);

        // The response is 201 and carries the entity as its body.
        return Created(logistic);
    }

    /// <summary>
    /// Deletes an existing <see cref="Logistic"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to delete a <see cref="Logistic"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <returns>An asynchronous task representing the deletion operation.</returns>
    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        // Existence is not checked here. The service decides what happens for a key that does not
        // exist, and exceptions it throws are not caught.
        await _genericService.DeleteByIdAsync(key);

        // This 204 is reached only if the service call completed without throwing.
        return StatusCode(204);
    }

    /// <summary>
    /// Updates an existing <see cref="Logistic"/> entity.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="Logistic"/> entity.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="update">A <see cref="Logistic"/> entity containing the values to be applied to the <see cref="Logistic"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the update operation.</returns>
    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(Logistic))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] Logistic update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The result of the service replaces the request body object, so the returned state is the
        // service's view of the record.
        update = await _genericService.UpdateAsync(update, key);

        // Updated honors the Prefer header on the request. return=representation gives 200 with
        // the entity; anything else gives 204.
        return Updated(update);
    }

    /// <summary>
    /// Updates an existing <see cref="Logistic"/> entity partially.
    /// </summary>
    /// <param name="key">
    /// Specifies the key to update an existing <see cref="Logistic"/> entity partially.
    /// This must be supplied as the unqualified name of the property.
    /// </param>
    /// <param name="logistic">A <see cref="Delta{Logistic}"/> containing partial updates to be applied to the <see cref="Logistic"/> entity.</param>
    /// <param name="prefer">Specifies whether to return the updated object.</param>
    /// <returns>An asynchronous task representing the partial update operation.</returns>
    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(Logistic))]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<Logistic> logistic, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties the client actually sent are carried by the Delta, so fields that
        // were omitted take no part in the update.
        var updated = await _genericService.PatchAsync(key, logistic);

        // As with PUT, the Prefer header decides between 200 with the entity and 204 with an empty
        // body.
        return Updated(updated);
    }
}
