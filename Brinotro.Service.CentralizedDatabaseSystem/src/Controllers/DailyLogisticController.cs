/*
 * Serves DailyLogistic records as an OData entity set that clients can query, create, replace,
 * patch and delete. Each action is a thin wrapper: it calls the injected generic service for
 * DailyLogistic and turns what comes back into an OData result. Reads stay as queryables, so
 * EnableQuery can apply client options such as filtering and paging before anything runs. Writes
 * are awaited first, so the status code is set only after the service finishes.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using Brinotro.Core.Domain.OData;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Query;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyLogisticController : ODataControllerBase
    {
        private readonly IGenericService<DailyLogistic> _genericService;

        public DailyLogisticController(IGenericService<DailyLogistic> genericService)
        {
            _genericService = genericService;
        }

        [HttpGetAttribute]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyLogistic>), 200)]
        public IQueryable<DailyLogistic> Get()
        {
            // AsNoTracking leaves the returned rows out of EF Core's change tracker, since this
            // action only reads.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGetAttribute("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyLogistic>), 200)]
        public SingleResult<DailyLogistic> Get([Required][FromODataUri] long key)
        {
            // The key filter is composed before SingleResult wraps the query, so only the matching
            // record is fetched.
            return SingleResult.Create(_genericService.Get().Where(dailylogistic => dailylogistic.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLogistic), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyLogistic dailylogistic)
        {
            // Awaiting the insert before building the 201 result makes sure the record has gone
            // through the service first.
            await _genericService.InsertAsync(dailylogistic);
            return Created(dailylogistic);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // No body is sent back; the 204 only confirms that DeleteByIdAsync completed.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLogistic), 200)]
        [ProducesResponseType(204)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyLogistic update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The body is replaced by what UpdateAsync returns for this key, and that value is
            // what Updated sends back.
            update = await _genericService.UpdateAsync(update, key);
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLogistic), 200)]
        [ProducesResponseType(204)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key,
       [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyLogistic> dailylogistic,
       [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // PatchAsync receives the key and the Delta of changed properties, and its returned
            // entity is what the client sees.
            var result = await _genericService.PatchAsync(key, dailylogistic);
            return Updated(result);
        }
    }
}
