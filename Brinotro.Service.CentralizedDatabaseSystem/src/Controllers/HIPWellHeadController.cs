/*
 * Serves HIPWellHead records over OData by passing every read and write to one injected
 * IGenericService. Reads return deferred, untracked queries that EnableQuery then filters and
 * shapes from the request before they run. Writes await the service and wrap its result in OData
 * response helpers, so any exception the service throws reaches the caller.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class HIPWellHeadController : ODataControllerBase
    {
        /// <summary>
        /// Set once by the constructor and shared by every action.
        /// </summary>
        private readonly IGenericService<HIPWellHead> _genericService;
        public HIPWellHeadController(IGenericService<HIPWellHead> genericService)
        {
            _genericService = genericService;
        }
        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<HIPWellHead>), 200)]
        public IQueryable<HIPWellHead> Get()
        {

            // AsNoTracking skips EF Core change tracking for these read-only rows, and nothing
            // executes until OData enumerates the query.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<HIPWellHead>), 200)]
        public SingleResult<HIPWellHead> Get([FromODataUri][Required] long key)
        {

            var query = _genericService.Get().Where(wellHead => wellHead.Id == key).AsNoTracking();

            // SingleResult tells EnableQuery to expect at most one row, so an unmatched key yields
            // 404 instead of an empty payload.
            return SingleResult.Create(query);
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(HIPWellHead), 201)]
        public async Task<IActionResult> PostAsync([FromBody] HIPWellHead wellHead)
        {
            await _genericService.InsertAsync(wellHead);

            // The 201 body is the same object passed to InsertAsync, so it shows whatever that
            // call set on it.
            return Created(wellHead);

        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            /* Delete HIP Well Head */ await _genericService.DeleteByIdAsync(key);

            // Sent whenever DeleteByIdAsync completes without throwing.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(HIPWellHead), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> Put([FromODataUri][Required] long key,
        [FromBody] HIPWellHead update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Entire HIP Well Heads */ update = await _genericService.UpdateAsync(update, key);

            // Updated lets OData reply 200 with the entity or 204 with no body, according to the
            // request's Prefer header.
            return Updated(update);

        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(HIPWellHead), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<HIPWellHead> wellHead,
            [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Partial HIP Well Heads */
            var entity = await _genericService.PatchAsync(key, wellHead);
            return Updated(entity);
        }

    }
}
