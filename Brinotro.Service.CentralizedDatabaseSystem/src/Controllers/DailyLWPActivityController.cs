/*
 * Serves DailyLWPActivity records through OData endpoints and passes every read and write to one
 * injected generic service. For reads, the service's IQueryable goes through EnableQuery, so
 * client query options are composed onto the query before it runs. For writes, the body or key
 * goes to the service, and the result is wrapped in a status response. The controller keeps no
 * state of its own, so calls may come in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailyLWPActivityController : ODataControllerBase
    {
        /// <summary>
        /// Every action uses this service for data access, so the controller itself holds no data
        /// context.
        /// </summary>
        private readonly IGenericService<DailyLWPActivity> _genericService;

        public DailyLWPActivityController(IGenericService<DailyLWPActivity> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyLWPActivity>), 200)]
        public IQueryable<DailyLWPActivity> Get()
        {
            // AsNoTracking keeps the entities read here out of change tracking, so no snapshots
            // are taken and nothing fetched for a GET can later be saved by mistake.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyLWPActivity>), 200)]
        public SingleResult<DailyLWPActivity> Get([FromODataUri][Required] long key)
        {
            // The Id filter stays part of the query, so at most one row is expected. If no row
            // matches, for example key 42 with no row 42, SingleResult lets EnableQuery answer 404
            // instead of an empty body.
            return SingleResult.Create(_genericService.Get().Where(dailyLWPActivity => dailyLWPActivity.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLWPActivity), 201)]
        public async Task<IActionResult> PostAsync([FromBody] DailyLWPActivity dailyLWPActivity)
        {
            await _genericService.InsertAsync(dailyLWPActivity);
            return Created(dailyLWPActivity);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLWPActivity), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] DailyLWPActivity update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The service's returned entity replaces update, so the response shows the stored
            // state rather than the raw request body.
            update = await _genericService.UpdateAsync(update, key);
            return Updated(update);
        }


        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyLWPActivity), 200)]
        [ProducesResponseType(204)] // This will apply when Prefer: return=minimal is specified
        public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<DailyLWPActivity> dailyLWPActivity, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // A Delta holds only the properties the client actually sent, so fields left out of
            // the body keep their stored values.
            var entity = await _genericService.PatchAsync(key, dailyLWPActivity);
            return Updated(entity);
        }
    }
}
