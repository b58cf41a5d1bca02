/*
 * Provides OData endpoints for creating, reading, replacing, patching and deleting
 * DailyPowerGenerationAndDistribution records through the generic service. GET actions return
 * composable queries that EnableQuery executes after applying the request's options. POST, PUT,
 * PATCH and DELETE await the service and turn its completion into 201, 200 or 204, and 204
 * responses.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyPowerGenerationAndDistributionController(IGenericService<DailyPowerGenerationAndDistribution> genericService) : ODataControllerBase
    {
        private readonly IGenericService<DailyPowerGenerationAndDistribution> _genericService = genericService;

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyPowerGenerationAndDistribution>), StatusCodes.Status200OK)]
        public IQueryable<DailyPowerGenerationAndDistribution> Get()
        {
            // Returning IQueryable rather than a list means nothing is read here. The untracked
            // query runs when the OData formatter enumerates it, after filtering and paging are
            // applied.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyPowerGenerationAndDistribution>), StatusCodes.Status200OK)]
        public SingleResult<DailyPowerGenerationAndDistribution> Get([Required][FromODataUri] long key)
        {
            // For example, a request for key 42 becomes a query on Id == 42. One matching row is
            // serialized as a single entity, and an empty result becomes 404 rather than an empty
            // collection.
            return SingleResult.Create(_genericService.Get().Where(dailyPowerGenerationAndDistribution => dailyPowerGenerationAndDistribution.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyPowerGenerationAndDistribution), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailyPowerGenerationAndDistribution dailyPowerGenerationAndDistribution)
        {
            // The body deserialized by the OData formatter goes straight to InsertAsync. The call
            // is awaited so the 201 below is sent only after the insert finishes.
            await _genericService.InsertAsync(dailyPowerGenerationAndDistribution);
            return Created(dailyPowerGenerationAndDistribution);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyPowerGenerationAndDistribution), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyPowerGenerationAndDistribution update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);

            // For a PUT carrying Prefer: return=representation, the service's returned entity is
            // sent with 200. Without that preference the client gets 204 and no body.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyPowerGenerationAndDistribution), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key, [FromBody] Delta<DailyPowerGenerationAndDistribution> dailyPowerGenerationAndDistribution, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // Unlike PUT, which hands UpdateAsync a whole entity, PATCH passes a Delta listing
            // only the properties the client sent. The service merges them into the record for
            // this key.
            var dailyPowerGenerationAndDistributionFromRepo = await _genericService.PatchAsync(key, dailyPowerGenerationAndDistribution);

            return Updated(dailyPowerGenerationAndDistributionFromRepo);
        }
    }
}
