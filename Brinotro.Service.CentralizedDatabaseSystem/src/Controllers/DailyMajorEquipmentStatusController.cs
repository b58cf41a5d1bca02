/*
 * Serves DailyMajorEquipmentStatus entities over OData by forwarding each HTTP verb to one
 * IGenericService call. The GET actions return deferred queries that run only after OData applies
 * the client's query options. POST, PUT, PATCH and DELETE await the service before building a 201,
 * update or 204 response. No caching or shared state lives here; each request works only through
 * the injected service.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyMajorEquipmentStatusController : ODataControllerBase
{
    private readonly IGenericService<DailyMajorEquipmentStatus> _genericService;

    public DailyMajorEquipmentStatusController(IGenericService<DailyMajorEquipmentStatus> genericService) => _genericService = genericService;

    [HttpGet]
    [EnableQuery()]
    [ProducesResponseType(typeof(IQueryable<DailyMajorEquipmentStatus>), StatusCodes.Status200OK)]
    public IQueryable<DailyMajorEquipmentStatus> Get() => _genericService.Get().AsNoTracking();

    [HttpGet("ByKey")]
    [EnableQuery()]
    [ProducesResponseType(typeof(SingleResult<DailyMajorEquipmentStatus>), StatusCodes.Status200OK)]
    public SingleResult<DailyMajorEquipmentStatus> Get([FromODataUri][Required] long key) => SingleResult.Create(_genericService.Get().Where(dailyMajorEquipmentStatus => dailyMajorEquipmentStatus.Id == key).AsNoTracking());


    [HttpPost]
    [EnableQuery()]
    [ProducesResponseType(typeof(DailyMajorEquipmentStatus), StatusCodes.Status201Created)]
    public async Task<IActionResult> PostAsync([FromBody] DailyMajorEquipmentStatus dailyMajorEquipmentStatus)
    {
        // The insert is awaited before Created is built, so the 201 response is produced only
        // after the service call has completed.
        await _genericService.InsertAsync(dailyMajorEquipmentStatus);
        return Created(dailyMajorEquipmentStatus);
    }

    [HttpDelete]
    [EnableQuery]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);
        // No body follows a delete; the 204 is sent once DeleteByIdAsync completes without
        // throwing.
        return StatusCode(StatusCodes.Status204NoContent);
    }

    [HttpPut]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyMajorEquipmentStatus), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyMajorEquipmentStatus update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        update = await _genericService.UpdateAsync(update, key);
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery]
    [ProducesResponseType(typeof(DailyMajorEquipmentStatus), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyMajorEquipmentStatus> dailyMajorEquipmentStatus, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Delta records only the properties present in the request body, so fields the client left
        // out are not part of the change handed to the service.
        var entity = await _genericService.PatchAsync(key, dailyMajorEquipmentStatus);
        return Updated(entity);
    }

}
