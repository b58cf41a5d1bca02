/*
 * Serves BerylGasTemplateReport records over OData through the injected IGenericService, with list
 * and by-key reads plus create, replace, patch and delete. Reads hand back untracked IQueryables
 * that EnableQuery shapes with the client's query options. Writes await the service and wrap what
 * it returns, or the posted instance for create, in OData results that set the status code.
 */
using Brinotro.Core.Domain.AuditTrails;
using Brinotro.Core.Domain.OData;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.Models;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class BerylGasTemplateReportController : ODataControllerBase
    {
        private readonly IGenericService<BerylGasTemplateReport> _genericService;

        public BerylGasTemplateReportController(IGenericService<BerylGasTemplateReport> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]

        [ProducesResponseType(typeof(IQueryable<BerylGasTemplateReport>), StatusCodes.Status200OK)]
        public IQueryable<BerylGasTemplateReport> Get()
        {
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey"), EnableQuery]

        [ProducesResponseType(typeof(SingleResult<BerylGasTemplateReport>), StatusCodes.Status200OK)]
        public SingleResult<BerylGasTemplateReport> Get([FromODataUri][Required] long key)
        {
            // The key filter is added to the same query, so a key that matches no report gives an
            // empty result here rather than an exception.
            return SingleResult.Create(_genericService.Get().Where(berylGasTemplateReport => berylGasTemplateReport.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]

        [ProducesResponseType(typeof(BerylGasTemplateReport), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] BerylGasTemplateReport berylGasTemplateReport)
        {
            await _genericService.InsertAsync(berylGasTemplateReport);

            // Returns 201 with the instance given to InsertAsync, so any values the service wrote
            // onto that object appear in the body.
            return Created(berylGasTemplateReport);
        }

        [HttpDelete]
        [EnableQuery]

        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            // The response is always 204 once DeleteByIdAsync completes. An error from the service
            // surfaces as an exception instead of this status.
            await _genericService.DeleteByIdAsync(key);

            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]

        [ProducesResponseType(typeof(BerylGasTemplateReport), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put([FromODataUri][Required] long key, [FromBody] BerylGasTemplateReport update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The parameter is overwritten with the service's return value, so the response
            // carries what the service returns rather than the request body as sent.
            update = await _genericService.UpdateAsync(update, key);

            return Updated(update);
        }

        /// <summary>
        /// Only the properties present in the Delta are applied to the stored report.
        /// </summary>
        [HttpPatch]
        [EnableQuery]

        [ProducesResponseType(typeof(BerylGasTemplateReport), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(void), StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync([FromODataUri][Required] long key, [FromBody] Delta<BerylGasTemplateReport> berylGasTemplateReport, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            var existingDto = await _genericService.PatchAsync(key, berylGasTemplateReport);

            // Updated picks 200 with the patched report when Prefer asks for
            // return=representation, and 204 without a body otherwise.
            return Updated(existingDto);
        }
    }
}
