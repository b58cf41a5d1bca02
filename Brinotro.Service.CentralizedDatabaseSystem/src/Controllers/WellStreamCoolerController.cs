/*
 * Provides OData CRUD endpoints for WellStreamCooler entities, each action calling an injected
 * IGenericService<WellStreamCooler>. The two GET actions return untracked queryables, either all
 * coolers or the one whose Id matches the key, that the OData query attribute filters and shapes.
 * Write actions insert, fully replace, partially patch or delete by the long key and wrap the
 * service result in OData status responses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class WellStreamCoolerController : ODataControllerBase
    {
        private readonly IGenericService<WellStreamCooler> _genericService;

        public WellStreamCoolerController(IGenericService<WellStreamCooler> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<WellStreamCooler>), (int) HttpStatusCode.OK)]
        public IQueryable<WellStreamCooler> Get()
        {
            // AsNoTracking avoids EF Core tracking overhead for these read-only results. The OData
            // options in the request are applied to the queryable by EnableQuery before execution.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<WellStreamCooler>), (int) HttpStatusCode.OK)]
        public SingleResult<WellStreamCooler> Get([FromODataUri, Required] long key)
        {
            // The key filter is kept as a queryable inside SingleResult, so further OData options
            // still apply to it, and a missing cooler yields 404 through EnableQuery.
            return SingleResult.Create(_genericService.Get().Where(wellStreamCooler => wellStreamCooler.Id.Equals(key)).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(WellStreamCooler), (int) HttpStatusCode.Created)]
        public async Task<IActionResult> PostAsync([FromBody] WellStreamCooler wellStreamCooler)
        {
            await _genericService.InsertAsync(wellStreamCooler);
            // Responds with 201 and the same WellStreamCooler object the service just inserted,
            // including anything InsertAsync set on it.
            return Created(wellStreamCooler);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // A 204 is sent as soon as DeleteByIdAsync returns. The response never includes the
            // deleted entity.
            return StatusCode((int) HttpStatusCode.NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(WellStreamCooler), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> Put([FromODataUri] [Required] long key,
            [FromBody] WellStreamCooler update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);
            // The update is replaced by the service's returned entity before responding. Updated
            // sends 200 with that entity or 204 without it, depending on the request's Prefer
            // header.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(WellStreamCooler), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<WellStreamCooler> wellStreamCooler
            , [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The Delta records only the fields the client sent, so PatchAsync is given a partial
            // change for the cooler with this key.
            var result = await _genericService.PatchAsync(key, wellStreamCooler);
            return Updated(result);
        }
    }
}
