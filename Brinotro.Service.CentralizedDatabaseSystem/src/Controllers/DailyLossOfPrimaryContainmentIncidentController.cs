/*
 * Maps OData HTTP verbs for DailyLossOfPrimaryContainmentIncident onto one injected generic
 * service. GET actions return untracked queryables, so EnableQuery can shape the result from the
 * request's query options. POST, PUT, PATCH and DELETE await the matching service call and then
 * build the response from its outcome. The controller holds nothing between requests except the
 * service reference, and no call order is needed.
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
    public class DailyLossOfPrimaryContainmentIncidentController : ODataControllerBase
    {
        /// <summary>
        /// Every action reads or writes through this service, which is set once in the constructor.
        /// </summary>
        private readonly IGenericService<DailyLossOfPrimaryContainmentIncident> _genericService;

        public DailyLossOfPrimaryContainmentIncidentController(IGenericService<DailyLossOfPrimaryContainmentIncident> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyLossOfPrimaryContainmentIncident>), 200)]
        public IQueryable<DailyLossOfPrimaryContainmentIncident> Get()
        {
            // Entities read here are not tracked by the context, so a large listing adds no
            // change-tracking cost and cannot be saved back unintentionally.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyLossOfPrimaryContainmentIncident>), 200)]
        public SingleResult<DailyLossOfPrimaryContainmentIncident> Get([FromODataUri][Required] long key)
        {
            // A key that matches no row leaves the query empty, and the SingleResult wrapper then
            // makes EnableQuery return 404. A matching key yields just that one entity.
            return SingleResult.Create(_genericService.Get().Where(dailyLossOfPrimaryContainmentIncident => dailyLossOfPrimaryContainmentIncident.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLossOfPrimaryContainmentIncident), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyLossOfPrimaryContainmentIncident dailyLossOfPrimaryContainmentIncident)
        {
            await _genericService.InsertAsync(dailyLossOfPrimaryContainmentIncident);
            // Responds 201 with the inserted instance, after the insert has been awaited.
            return Created(dailyLossOfPrimaryContainmentIncident);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // No entity is returned after a delete. The 204 depends only on DeleteByIdAsync
            // finishing without an exception.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLossOfPrimaryContainmentIncident), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyLossOfPrimaryContainmentIncident update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);
            // The service returns the updated entity, which becomes the content handed to Updated.
            return Updated(update);
        }


        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLossOfPrimaryContainmentIncident), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyLossOfPrimaryContainmentIncident> dailyLossOfPrimaryContainmentIncident, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The key and the Delta are passed to the service together, and the response carries
            // the entity the service returns, not the partial delta.
            var entity = await _genericService.PatchAsync(key, dailyLossOfPrimaryContainmentIncident);
            return Updated(entity);
        }
    }
}
