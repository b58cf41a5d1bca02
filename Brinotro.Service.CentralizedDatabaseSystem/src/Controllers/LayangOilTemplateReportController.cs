/*
 * Maps the LayangOilTemplateReport entity set onto the injected IGenericService through standard
 * OData actions. Collection and by-key reads return untracked IQueryables, which lets EnableQuery
 * attach client query options before execution. Create, replace, patch and delete each await one
 * service call and turn its result into a 201, 200 or 204 response.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Infrastructure.DataAccess.Repositories;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.UriParser;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class LayangOilTemplateReportController : ODataControllerBase
{
    private readonly IGenericService<LayangOilTemplateReport> _genericService;

    public LayangOilTemplateReportController(IGenericService<LayangOilTemplateReport> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery()]
    [ProducesResponseType(typeof(IQueryable<LayangOilTemplateReport>),200)]
    public IQueryable<LayangOilTemplateReport> Get()
    {
        // Tracking is skipped because these entities are only read and serialized here and are not
        // saved back in this request.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery()]
    [ProducesResponseType(typeof(SingleResult<LayangOilTemplateReport>), 200)]
    public SingleResult<LayangOilTemplateReport> Get([FromODataUri][Required] long key)
    {
        // SingleResult wraps the filtered query instead of fetching a row here, so $select and
        // $expand still work and a missing key yields a 404.
        return SingleResult.Create(_genericService.Get().Where(layangOilTemplateReport => layangOilTemplateReport.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery()]
    [ProducesResponseType(typeof(LayangOilTemplateReport), 201)]
    public async Task<IActionResult> PostAsync([FromBody] LayangOilTemplateReport layangOilTemplateReport)
    {
        await _genericService.InsertAsync(layangOilTemplateReport);

        // The 201 is built only after the insert is awaited, so its body and Location header come
        // from the entity's state at that point.
        return Created(layangOilTemplateReport);
    }

    [HttpDelete]
    [EnableQuery()]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // This is reached only if DeleteByIdAsync returns without throwing, whether or not a row
        // held the key.
        return StatusCode(204);
    }

    [HttpPut]
    [EnableQuery()]
    [ProducesResponseType(typeof(LayangOilTemplateReport), 200)]
    [ProducesResponseType(typeof(void),204)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] LayangOilTemplateReport update, [FromHeader(Name = "Prefer")]string prefer = "return=representation")
    {
        // The service receives key and body apart, and this action does not compare key against
        // the body's own Id.
        update = await _genericService.UpdateAsync(update, key);

        // The status depends on the Prefer header: return=minimal gives a 204 with no body, and
        // anything else gives a 200 with the updated entity.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery()]
    [ProducesResponseType(typeof(LayangOilTemplateReport), 200)]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<LayangOilTemplateReport> layangOilTemplateReport, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        // Only the properties present in the Delta change; omitted properties keep their stored
        // values.
        var entity = await _genericService.PatchAsync(key, layangOilTemplateReport);

        return Updated(entity);
    }
}
