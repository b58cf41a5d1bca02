/*
 * Offers OData read, create, replace, partial-update and delete operations for
 * DailyLongTermOverridesInhibitsOnAlarmTrip entities. Each action passes its work to one injected
 * generic service. List and single reads hand back queryables, so EnableQuery can apply client
 * filtering, selection and paging before execution. Write actions await the service and turn its
 * outcome into 201, 204 or an Updated result. No state is shared between requests beyond that
 * service, and no call order is needed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyLongTermOverridesInhibitsOnAlarmTripController : ODataControllerBase
    {
        /// <summary>
        /// This is the only dependency, and it is set once in the constructor, so each action reads
        /// and writes through the same service instance.
        /// </summary>
        private readonly IGenericService<DailyLongTermOverridesInhibitsOnAlarmTrip> _genericService;

        public DailyLongTermOverridesInhibitsOnAlarmTripController(IGenericService<DailyLongTermOverridesInhibitsOnAlarmTrip> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyLongTermOverridesInhibitsOnAlarmTrip>), 200)]
        public IQueryable<DailyLongTermOverridesInhibitsOnAlarmTrip> Get()
        {
            // Because this is a queryable rather than a list, options such as $filter and $top are
            // translated into the query instead of being applied after everything is loaded.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyLongTermOverridesInhibitsOnAlarmTrip>), 200)]
        public SingleResult<DailyLongTermOverridesInhibitsOnAlarmTrip> Get([FromODataUri][Required] long key)
        {
            // For a URL such as (7), FromODataUri parses the segment into key 7. The Where clause
            // then narrows the query to that Id before EnableQuery runs it.
            return SingleResult.Create(_genericService.Get().Where(dailyLongTermOverridesInhibitsOnAlarmTrip => dailyLongTermOverridesInhibitsOnAlarmTrip.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLongTermOverridesInhibitsOnAlarmTrip), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyLongTermOverridesInhibitsOnAlarmTrip dailyLongTermOverridesInhibitsOnAlarmTrip)
        {
            await _genericService.InsertAsync(dailyLongTermOverridesInhibitsOnAlarmTrip);
            // The 201 body is built from the same instance passed to InsertAsync, so any value the
            // service sets on it during the insert appears in the response.
            return Created(dailyLongTermOverridesInhibitsOnAlarmTrip);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // 204 is sent once DeleteByIdAsync completes. If the service throws, for example on a
            // key it cannot find, this line is never reached.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLongTermOverridesInhibitsOnAlarmTrip), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyLongTermOverridesInhibitsOnAlarmTrip update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The request body is a full replacement for the entity at key, and the response
            // carries whatever entity the service returns after the update.
            update = await _genericService.UpdateAsync(update, key);
            return Updated(update);
        }


        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLongTermOverridesInhibitsOnAlarmTrip), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyLongTermOverridesInhibitsOnAlarmTrip> dailyLongTermOverridesInhibitsOnAlarmTrip, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // Only the members recorded in the Delta reach the service, so a PATCH that names one
            // property leaves every other column as it was.
            var entity = await _genericService.PatchAsync(key, dailyLongTermOverridesInhibitsOnAlarmTrip);
            return Updated(entity);
        }
    }
}
