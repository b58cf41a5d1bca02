/*
 * Serves DailyLifeBoat records as an OData entity set with read, create, replace, partial update
 * and delete actions. Every action delegates to the injected generic service for DailyLifeBoat and
 * only turns its outcome into a response. Reads hand back untracked queryables, which the OData
 * query options refine before they run. Writes await the service first and answer only after it
 * finishes, so its exceptions reach the caller rather than a success code.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Core.Domain.OData;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Query;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.EntityFrameworkCore;
using Brinotro.Service.CentralizedDatabaseSystem.Domain;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyLifeBoatController : ODataControllerBase
    {
        private readonly IGenericService<DailyLifeBoat> _genericService;

        public DailyLifeBoatController(IGenericService<DailyLifeBoat> genericService)
        {
            _genericService = genericService;
        }

        [HttpGetAttribute]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyLifeBoat>), 200)]
        public IQueryable<DailyLifeBoat> Get()
        {
            // The queryable is returned before it runs, so OData options from the request become
            // part of the database query itself.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGetAttribute("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyLifeBoat>), 200)]
        public SingleResult<DailyLifeBoat> Get([Required][FromODataUri] long key)
        {
            // Filtering on Id before wrapping in SingleResult means a lookup by key yields zero or
            // one boat.
            return SingleResult.Create(_genericService.Get().Where(dailyLifeBoat => dailyLifeBoat.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLifeBoat), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyLifeBoat dailyLifeBoat)
        {
            // Created gets the instance passed to InsertAsync, so anything the service sets on it
            // shows in the 201 body.
            await _genericService.InsertAsync(dailyLifeBoat);
            return Created(dailyLifeBoat);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // 204 is returned only once the awaited delete has completed without throwing.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLifeBoat), 200)]
        [ProducesResponseType(204)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyLifeBoat update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);
            // Updated answers 200 with the entity or 204 with no body, depending on the request's
            // Prefer header.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLifeBoat), 200)]
        [ProducesResponseType(204)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key,
       [FromBody] Microsoft.AspNetCore.OData.Deltas.Delta<DailyLifeBoat> dailyLifeBoat,
       [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // Only the fields present in the Delta change; the service applies them for the given
            // key and returns the result.
            var result = await _genericService.PatchAsync(key, dailyLifeBoat);
            return Updated(result);
        }
    }
}
