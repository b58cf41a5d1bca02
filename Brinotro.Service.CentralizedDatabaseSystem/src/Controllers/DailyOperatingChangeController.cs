/*
 * Serves DailyOperatingChange records through OData with read, create, replace, patch and delete
 * actions, each a thin pass-through to IGenericService. The controller holds no state besides the
 * injected service, so the actions are independent and need no particular call order.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyOperatingChangeController(IGenericService<DailyOperatingChange> genericService) : ODataControllerBase
    {
        /// <summary>
        /// Holds the service received through the primary constructor. ASP.NET Core creates
        /// controllers per request, so this reference serves a single request.
        /// </summary>
        private readonly IGenericService<DailyOperatingChange> _genericService = genericService;

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyOperatingChange>), StatusCodes.Status200OK)]
        public IQueryable<DailyOperatingChange> Get()
        {
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyOperatingChange>), StatusCodes.Status200OK)]
        public SingleResult<DailyOperatingChange> Get([Required][FromODataUri] long key)
        {
            // The Id filter is built into the query rather than applied after loading. This lets
            // $select or $expand options be composed onto the same query before it executes.
            return SingleResult.Create(_genericService.Get().Where(dailyOperatingChange => dailyOperatingChange.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyOperatingChange), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailyOperatingChange dailyOperatingChange)
        {
            await _genericService.InsertAsync(dailyOperatingChange);
            return Created(dailyOperatingChange);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // The 204 is sent only after DeleteByIdAsync completes. An exception from the service
            // propagates, and no status is set here.
            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyOperatingChange), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyOperatingChange update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The parameter is overwritten with what UpdateAsync returns, so the response shows
            // the service's result rather than the raw request body.
            update = await _genericService.UpdateAsync(update, key);

            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyOperatingChange), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key, [FromBody] Delta<DailyOperatingChange> dailyOperatingChange, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The Delta carries only the properties present in the request body, and PatchAsync
            // applies them for this key. Updated then picks 200 or 204 from the Prefer header.
            var dailyOperatingChangeFromRepo = await _genericService.PatchAsync(key, dailyOperatingChange);

            return Updated(dailyOperatingChangeFromRepo);
        }
    }
}
