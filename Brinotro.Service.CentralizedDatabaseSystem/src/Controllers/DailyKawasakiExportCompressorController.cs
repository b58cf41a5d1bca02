/*
 * Serves DailyKawasakiExportCompressor records as an OData entity set that can be read, created,
 * replaced, partly updated and deleted. Each action passes its work to the injected generic
 * service and only shapes the HTTP result. Reads return untracked queryables, and EnableQuery adds
 * the client's OData options to them before they run. Writes await the service, then return either
 * the entity it gives back or the one the client sent. The controller keeps no state besides that
 * service.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain;
using Brinotro.Core.Domain.OData;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Query;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyKawasakiExportCompressorController : ODataControllerBase
    {
        private readonly IGenericService<DailyKawasakiExportCompressor> _genericService;

        public DailyKawasakiExportCompressorController(IGenericService<DailyKawasakiExportCompressor> genericService)
        {
            _genericService = genericService;
        }

        /// <summary>
        /// EnableQuery adds the request's $filter, $select, $orderby and similar options to this
        /// queryable, so they run inside one query rather than over rows already loaded.
        /// AsNoTracking keeps EF Core from tracking results that are only read.
        /// </summary>
        [HttpGetAttribute]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyKawasakiExportCompressor>), 200)]
        public IQueryable<DailyKawasakiExportCompressor> Get()
        {
            return _genericService.Get().AsNoTracking();
        }

        [HttpGetAttribute("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyKawasakiExportCompressor>), 200)]
        public SingleResult<DailyKawasakiExportCompressor> Get([Required][FromODataUri] long key)
        {
            // The Id filter is composed first, and SingleResult marks the reply as at most one
            // entity. Any query options are then applied on top of that narrowed query.
            return SingleResult.Create(_genericService.Get().Where(dailyKawasakiExportCompressor => dailyKawasakiExportCompressor.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyKawasakiExportCompressor), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyKawasakiExportCompressor dailyKawasakiExportCompressor)
        {
            // The insert is awaited before Created, so the 201 reply carries this same instance
            // after the service has handled it.
            await _genericService.InsertAsync(dailyKawasakiExportCompressor);
            return Created(dailyKawasakiExportCompressor);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyKawasakiExportCompressor), 200)]
        [ProducesResponseType(204)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyKawasakiExportCompressor update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The key from the URL is passed apart from the body. The reply uses the entity that
            // UpdateAsync returns, not the body as it was sent.
            update = await _genericService.UpdateAsync(update, key);
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyKawasakiExportCompressor), 200)]
        [ProducesResponseType(204)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key,
       [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyKawasakiExportCompressor> dailyKawasakiExportCompressor,
       [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The Delta holds only the properties the client sent, and the service applies them to
            // the entity stored under key.
            var result = await _genericService.PatchAsync(key, dailyKawasakiExportCompressor);
            return Updated(result);
        }
    }
}
