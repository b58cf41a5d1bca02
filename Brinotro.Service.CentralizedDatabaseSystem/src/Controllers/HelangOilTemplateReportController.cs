/*
 * Serves HelangOilTemplateReport records over OData, with every action delegating to one injected
 * IGenericService. The GET actions hand back composed, untracked queries that EnableQuery narrows
 * and shapes from the request's query options before execution. The write actions await the
 * service and turn its result into an OData response, so persistence and error handling stay in
 * the service and anything it throws propagates to the caller.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class HelangOilTemplateReportController : ODataControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and used by all six actions; readonly keeps it fixed
        /// for the controller's lifetime.
        /// </summary>
        private readonly IGenericService<HelangOilTemplateReport> _genericService;
        public HelangOilTemplateReportController(IGenericService<HelangOilTemplateReport> genericService)
        {
            _genericService = genericService;
        }
        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<HelangOilTemplateReport>), 200)]
        public IQueryable<HelangOilTemplateReport> Get()
        {

            // No change tracking is needed for rows that are only read and serialized; execution
            // waits until OData enumerates the query.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<HelangOilTemplateReport>), 200)]
        public SingleResult<HelangOilTemplateReport> Get([FromODataUri][Required] long key)
        {

            // AsNoTracking then Where matches the reverse order; the key filter stays inside the
            // composed query, so only the matching row is fetched.
            var query = _genericService.Get().AsNoTracking().Where(helangOilTemplateReport => helangOilTemplateReport.Id == key);

            // Wrapping in SingleResult makes EnableQuery return the one entity, or 404 when the
            // key matches nothing.
            return SingleResult.Create(query);
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangOilTemplateReport), 201)]
        public async Task<IActionResult> PostAsync([FromBody] HelangOilTemplateReport helangOilTemplateReport)
        {
            await _genericService.InsertAsync(helangOilTemplateReport);

            // The 201 payload is the very object given to InsertAsync, so it carries whatever that
            // call set on it.
            return Created(helangOilTemplateReport);

        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            /* Delete Helang Oil Template Report */ await _genericService.DeleteByIdAsync(key);

            // Reached only if DeleteByIdAsync completes without throwing.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangOilTemplateReport), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> Put([FromODataUri][Required] long key,
        [FromBody] HelangOilTemplateReport update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Entire Helang Oil Template Reports */ update = await _genericService.UpdateAsync(update, key);

            // Returns what UpdateAsync produced rather than the incoming body; the request's
            // Prefer header chooses between 200 with the entity and 204 without a body.
            return Updated(update);

        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangOilTemplateReport), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<HelangOilTemplateReport> helangOilTemplateReport,
            [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Partial Helang Oil Template Reports */
            var entity = await _genericService.PatchAsync(key, helangOilTemplateReport);
            // Only the properties present in the Delta change; omitted properties keep their
            // stored values.
            return Updated(entity);
        }

    }
}
