/*
 * Serves MajorEquipment records over OData by handing each action to one injected
 * IGenericService<MajorEquipment> and then turning the result into an HTTP response. The read
 * actions return untracked queryables, and EnableQuery applies the client's query options to them
 * before they run. The write actions await the service and then answer with 201, 204 or an Updated
 * result. Routing, JSON output and the documented error bodies come from ODataControllerBase.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MajorEquipmentController : ODataControllerBase
{
    private readonly IGenericService<MajorEquipment> _genericService;
    
    public MajorEquipmentController(IGenericService<MajorEquipment> genericService)
    {
        _genericService = genericService;
    }
    
    [HttpGet]
    [EnableQuery]
    [ProducesResponseType(typeof(IQueryable<MajorEquipment>), StatusCodes.Status200OK)]
    public IQueryable<MajorEquipment> Get()
    {
        // AsNoTracking keeps these read-only results out of the change tracker, and EnableQuery
        // then composes options such as $filter or $select onto this queryable.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery]
    [ProducesResponseType(typeof(SingleResult<MajorEquipment>), StatusCodes.Status200OK)]
    public SingleResult<MajorEquipment> Get([FromODataUri, Required] long key)
    {
        // Wrapping the filtered query in SingleResult tells EnableQuery to expect at most one
        // entity, so it answers 404 when no Id matches key.
        return SingleResult.Create(_genericService.Get().Where(majorEquipment => majorEquipment.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery]
    [ProducesResponseType(typeof(MajorEquipment), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] MajorEquipment majorEquipment)
    {
        await _genericService.InsertAsync(majorEquipment);
        // Created answers 201 with the entity as it stands once InsertAsync has finished with it.
        return Created(majorEquipment);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // 204 is sent only after DeleteByIdAsync completes, and an exception from the service
        // propagates out of this action.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(MajorEquipment), 200)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put(
        [FromODataUri, Required] long key,
        [FromBody] MajorEquipment update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var updateMajorEquipment = await _genericService.UpdateAsync(update, key);
        // Updated reads the request's own Prefer header: return=representation yields 200 with the
        // entity, and anything else yields 204.
        return Updated(updateMajorEquipment);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(MajorEquipment), 200)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync(
        [FromODataUri, Required] long key,
        [FromBody] Delta<MajorEquipment> majorEquipment,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // The Delta holds only the properties the client sent, which lets PatchAsync change those
        // on the stored entity with this key.
        var updatemajorEquipment = await _genericService.PatchAsync(key, majorEquipment);
        return Updated(updatemajorEquipment);
    }
}
