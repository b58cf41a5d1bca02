/*
 * Serves AuditTrail records over OData with list, by-key, create, full-replace, partial-update and
 * delete actions, each a thin pass-through to the injected IGenericService. The two reads return
 * untracked queries so EnableQuery can apply the client's OData options before anything runs
 * against the store. The writes await the service and wrap its result in OData response helpers.
 */
using Brinotro.Core.Domain.AuditTrails;
using Brinotro.Core.Domain.OData;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.Models;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class AuditTrailController : ODataControllerBase
    {
        private readonly IGenericService<AuditTrail> _genericService;

        public AuditTrailController(IGenericService<AuditTrail> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]

        [ProducesResponseType(typeof(IQueryable<AuditTrail>), StatusCodes.Status200OK)]
        public IQueryable<AuditTrail> Get()
        {
            // AsNoTracking keeps these read-only results out of change tracking. The query is not
            // run here, so $filter, $top and similar options from EnableQuery are added to it
            // first.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey"), EnableQuery]

        [ProducesResponseType(typeof(SingleResult<AuditTrail>), StatusCodes.Status200OK)]
        public SingleResult<AuditTrail> Get([FromODataUri][Required] long key)
        {
            // SingleResult marks the response as one entity rather than a collection. The key
            // filter stays part of the query, so it runs together with any $select or $expand.
            return SingleResult.Create(_genericService.Get().Where(auditTrail => auditTrail.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]

        [ProducesResponseType(typeof(AuditTrail), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] AuditTrail auditTrail)
        {
            await _genericService.InsertAsync(auditTrail);

            // Created answers 201 with the same instance that was passed to InsertAsync, so the
            // body shows whatever the service set on it.
            return Created(auditTrail);
        }

        [HttpDelete]
        [EnableQuery]

        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]

        [ProducesResponseType(typeof(AuditTrail), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] AuditTrail update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);

            // Updated follows the Prefer header: return=representation gives 200 with the body,
            // and anything else gives 204 with none, matching the two declared response types.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]

        [ProducesResponseType(typeof(AuditTrail), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<AuditTrail> auditTrail, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            var existingDto = await _genericService.PatchAsync(key, auditTrail);

            return Updated(existingDto);
        }
    }
}
