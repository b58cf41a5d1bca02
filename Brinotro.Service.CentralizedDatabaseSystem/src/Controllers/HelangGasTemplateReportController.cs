/*
 * Serves HelangGasTemplateReport records over OData, routing every read and write through one
 * injected IGenericService. The two GET actions return deferred, untracked queries that
 * EnableQuery filters, projects and pages from the request before they reach the store. The write
 * actions await the service and wrap its result in OData response helpers, so persistence and
 * failures stay in the service and its exceptions reach the caller.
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
    public class HelangGasTemplateReportController : ODataControllerBase
    {
        /// <summary>
        /// Injected once and shared by all six actions; readonly, so it cannot be swapped after
        /// construction.
        /// </summary>
        private readonly IGenericService<HelangGasTemplateReport> _genericService;
        public HelangGasTemplateReportController(IGenericService<HelangGasTemplateReport> genericService)
        {
            _genericService = genericService;
        }
        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<HelangGasTemplateReport>), 200)]
        public IQueryable<HelangGasTemplateReport> Get()
        {

            // Untracked because the rows are only read and serialized; the query runs when OData
            // enumerates it, after the request's options are applied.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<HelangGasTemplateReport>), 200)]
        public SingleResult<HelangGasTemplateReport> Get([FromODataUri][Required] long key)
        {

            // Gives the same query as filtering first; the key check stays part of the composed
            // query rather than running in memory.
            var query = _genericService.Get().AsNoTracking().Where(helangGasTemplateReport => helangGasTemplateReport.Id == key);

            // An empty result makes EnableQuery answer 404; one match is returned as a single
            // entity.
            return SingleResult.Create(query);
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangGasTemplateReport), 201)]
        public async Task<IActionResult> PostAsync([FromBody] HelangGasTemplateReport helangGasTemplateReport)
        {
            await _genericService.InsertAsync(helangGasTemplateReport);

            // Created answers 201 with the same instance InsertAsync received, including anything
            // that call changed on it.
            return Created(helangGasTemplateReport);

        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            /* Delete Helang Gas Template Report */ await _genericService.DeleteByIdAsync(key);

            // Returned whenever DeleteByIdAsync completes; a thrown exception skips it.
            return StatusCode(204);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangGasTemplateReport), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<ActionResult> Put([FromODataUri][Required] long key,
        [FromBody] HelangGasTemplateReport update,
        [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Entire Helang Gas Template Reports */ update = await _genericService.UpdateAsync(update, key);

            // The result of UpdateAsync replaces the request body, so the reply shows the
            // service's version; the request's Prefer header decides between 200 with it and 204
            // without.
            return Updated(update);

        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(HelangGasTemplateReport), 200)]
        [ProducesResponseType(typeof(void), 204)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<HelangGasTemplateReport> helangGasTemplateReport,
            [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            /* Update Partial Helang Gas Template Reports */
            var entity = await _genericService.PatchAsync(key, helangGasTemplateReport);
            // Only the properties present in the Delta change; properties the client omits keep
            // their stored values.
            return Updated(entity);
        }

    }
}
