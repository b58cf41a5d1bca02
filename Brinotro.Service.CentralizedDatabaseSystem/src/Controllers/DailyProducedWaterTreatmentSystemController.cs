/*
 * Serves daily produced water treatment system records over OData, passing every read and write to
 * the injected generic service. Reads return composable queries without change tracking, so the
 * OData layer applies URL query options before data is fetched. Writes await the service and wrap
 * the resulting entity in an OData result.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyProducedWaterTreatmentSystemController : ODataControllerBase
{
    /// <summary>
    /// Set once by the constructor and used by every action.
    /// </summary>
    private readonly Core.Domain.OData.Services.IGenericService<DailyProducedWaterTreatmentSystem> _genericService;

    public DailyProducedWaterTreatmentSystemController(
        Core.Domain.OData.Services.IGenericService<DailyProducedWaterTreatmentSystem> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<DailyProducedWaterTreatmentSystem>), StatusCodes.Status200OK)]
    public IQueryable<DailyProducedWaterTreatmentSystem> Get()
    {
        // Returned unexecuted so the query attribute can add filter, order and paging; no tracking
        // keeps the context from holding the rows read.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<DailyProducedWaterTreatmentSystem>), StatusCodes.Status200OK)]
    public SingleResult<DailyProducedWaterTreatmentSystem> Get([FromODataUri][Required] long key)
    {
        // The Id filter is part of the query, so only the matching row is fetched; if none
        // matches, the query attribute answers not found rather than an empty body.
        return SingleResult.Create(_genericService.Get().Where(dailyProducedWaterTreatmentSystem =>
            dailyProducedWaterTreatmentSystem.Id == key).AsNoTracking());
    }


    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyProducedWaterTreatmentSystem), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyProducedWaterTreatmentSystem dailyProducedWaterTreatmentSystem)
    {
        await _genericService.InsertAsync(dailyProducedWaterTreatmentSystem);

        // Answers 201 with the entity object as it stands after the insert call.
        return Created(dailyProducedWaterTreatmentSystem);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // Reached only if the service call completes; an exception from it propagates instead of
        // this 204.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyProducedWaterTreatmentSystem), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key,
        [FromBody] DailyProducedWaterTreatmentSystem update, [FromHeader(Name = "Prefer")] string? prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);

        // Updated answers 200 with the entity when the request's Prefer header asks for
        // return=representation, otherwise 204.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyProducedWaterTreatmentSystem), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key,
        [FromBody] Delta<DailyProducedWaterTreatmentSystem> dailyProducedWaterTreatmentSystem, [FromHeader(Name = "Prefer")] string? prefer = "return=representation")
    {
        // The delta carries only the properties present in the request body; the reply follows the
        // same Prefer rule as Put.
        var current = await _genericService.PatchAsync(key, dailyProducedWaterTreatmentSystem);

        return Updated(current);
    }
}
