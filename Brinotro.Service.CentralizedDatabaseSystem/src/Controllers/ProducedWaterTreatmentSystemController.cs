/*
 * Serves produced water treatment system records as an OData entity set through one injected
 * generic service. Get queries are untracked and shaped by the request's query options. Post, put,
 * patch and delete each await one service call and then build the OData response from its outcome,
 * so the response waits for the write to finish.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class ProducedWaterTreatmentSystemController : ODataControllerBase
{
    private readonly IGenericService<ProducedWaterTreatmentSystem> _genericService;

    public ProducedWaterTreatmentSystemController(
        IGenericService<ProducedWaterTreatmentSystem> genericService
        )
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<ProducedWaterTreatmentSystem>), 200)]
    public IQueryable<ProducedWaterTreatmentSystem> Get()
    {
        // The entities are only read and serialized, so AsNoTracking skips change tracking;
        // EnableQuery composes the client's $filter, $orderby or $select onto this query before it
        // executes.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<ProducedWaterTreatmentSystem>), 200)]
    public SingleResult<ProducedWaterTreatmentSystem> Get([FromODataUri, Required] long key)
    {
        // The Id filter leaves at most one row. SingleResult makes EnableQuery answer with that
        // entity alone, or with 404 when the key matches nothing.
        return SingleResult.Create(_genericService.Get().Where(producedWaterTreatmentSystem => producedWaterTreatmentSystem.Id == key).AsNoTracking());
    }


    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(ProducedWaterTreatmentSystem), 201)]
    public async Task<IActionResult> PostAsync([FromBody] ProducedWaterTreatmentSystem producedWaterTreatmentSystem)
    {

        await _genericService.InsertAsync(producedWaterTreatmentSystem);
        return Created(producedWaterTreatmentSystem);
    }


    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        return StatusCode(204);
    }


    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(ProducedWaterTreatmentSystem), 200)]
    [ProducesResponseType(204)]
    public async Task<ActionResult> Put([FromODataUri, Required] long key,
        [FromBody] ProducedWaterTreatmentSystem update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The body instance is replaced by what UpdateAsync returns for this key, so Updated
        // serializes the service's result rather than the raw request payload.
        update = await _genericService.UpdateAsync(update, key);

        return Updated(update);
    }


    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(ProducedWaterTreatmentSystem), 200)]
    [ProducesResponseType(204)]
    public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key,
    [FromBody] Delta<ProducedWaterTreatmentSystem> producedWaterTreatmentSystem,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta carries only the properties the client sent. The service applies them to the
        // record with this key, and its return value becomes the response.
        var patchResult = await _genericService.PatchAsync(key, producedWaterTreatmentSystem);

        return Updated(patchResult);
    }

}
