/*
 * Serves KawasakiExportCompressor records as an OData entity set with list, by-key, create,
 * replace, patch and delete actions. Each action hands its work to the injected IGenericService
 * and only turns the result into an HTTP response. Reads return untracked queries that EnableQuery
 * combines with the client's query options before they run. Writes await the service before the
 * result is built.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Infrastructure.DataAccess.Repositories;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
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

public class KawasakiExportCompressorController : ODataControllerBase
{
    private readonly IGenericService<KawasakiExportCompressor> _genericService;

    public KawasakiExportCompressorController(IGenericService<KawasakiExportCompressor> genericService)
    {
        _genericService = genericService;
    }

    [HttpGet]
    [EnableQuery()]
    [ProducesResponseType(typeof(IQueryable<KawasakiExportCompressor>),200)]
    public IQueryable<KawasakiExportCompressor> Get()
    {
        // AsNoTracking keeps these rows out of the change tracker because they are only
        // serialized. EnableQuery adds $filter, $top and similar options to this query afterwards.
        return _genericService.Get().AsNoTracking();
    }

    [HttpGet("ByKey")]
    [EnableQuery()]
    [ProducesResponseType(typeof(SingleResult<KawasakiExportCompressor>), 200)]
    public SingleResult<KawasakiExportCompressor> Get([FromODataUri][Required] long key)
    {
        // The lookup stays a query so EnableQuery can still apply $select or $expand. If no row
        // matches, EnableQuery answers 404 instead of an empty body.
        return SingleResult.Create(_genericService.Get().Where(kawasakiExportCompressor => kawasakiExportCompressor.Id == key).AsNoTracking());
    }

    [HttpPost]
    [EnableQuery()]
    [ProducesResponseType(typeof(KawasakiExportCompressor), 201)]
    public async Task<IActionResult> PostAsync([FromBody] KawasakiExportCompressor kawasakiExportCompressor)
    {
        await _genericService.InsertAsync(kawasakiExportCompressor);

        return Created(kawasakiExportCompressor);
    }

    [HttpDelete]
    [EnableQuery()]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
    {
        await _genericService.DeleteByIdAsync(key);

        // The 204 is sent whenever the awaited delete returns without throwing. DeleteByIdAsync
        // decides what happens when no row has the key.
        return StatusCode(204);
    }

    [HttpPut]
    [EnableQuery()]
    [ProducesResponseType(typeof(KawasakiExportCompressor), 200)]
    [ProducesResponseType(typeof(void),204)]
    public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] KawasakiExportCompressor update, [FromHeader(Name = "Prefer")]string prefer = "return=representation")
    {
        // The route key and the body go to the service separately, and nothing here checks that
        // the body's Id matches key.
        update = await _genericService.UpdateAsync(update, key);

        // Updated gives a 204 with no body when the Prefer header asks for return=minimal, and
        // otherwise a 200 carrying the entity.
        return Updated(update);
    }

    [HttpPatch]
    [EnableQuery()]
    [ProducesResponseType(typeof(KawasakiExportCompressor), 200)]
    [ProducesResponseType(typeof(void), 204)]
    public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<KawasakiExportCompressor> kawasakiExportCompressor, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
    {
        var entity = await _genericService.PatchAsync(key, kawasakiExportCompressor);

        return Updated(entity);
    }
}
