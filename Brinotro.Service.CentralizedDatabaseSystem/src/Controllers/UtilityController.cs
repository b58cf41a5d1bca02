/*
 * Provides OData CRUD endpoints for Utility entities, each delegating to an injected
 * IGenericService<Utility>. Reads return no-tracking queryables that the OData query attribute
 * shapes. Writes insert, replace, patch or delete by the long Id and wrap the outcome in OData
 * result types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class UtilityController : ODataControllerBase
    {
        private readonly IGenericService<Utility> _genericService;

        public UtilityController(IGenericService<Utility> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<Utility>), (int) HttpStatusCode.OK)]
        public IQueryable<Utility> Get()
        {
            // AsNoTracking stops EF Core from tracking the returned entities. EnableQuery applies
            // the request's $filter, $select and similar options to this queryable before it runs.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<Utility>), (int) HttpStatusCode.OK)]
        public SingleResult<Utility> Get([FromODataUri, Required] long key)
        {
            // Wrapping the filtered queryable in SingleResult lets EnableQuery answer 404 when no
            // Utility has the key, rather than sending an empty body.
            return SingleResult.Create(_genericService.Get().Where(utility => utility.Id.Equals(key)).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(Utility), (int) HttpStatusCode.Created)]
        public async Task<IActionResult> PostAsync([FromBody] Utility utility)
        {
            await _genericService.InsertAsync(utility);
            // Returns the same instance that was passed to InsertAsync, so any values the service
            // set on it during the insert appear in the 201 response.
            return Created(utility);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);
            // Responds with 204 and no body once DeleteByIdAsync completes.
            return StatusCode((int) HttpStatusCode.NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(Utility), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<ActionResult> Put([FromODataUri] [Required] long key,
            [FromBody] Utility update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);
            // The entity returned by UpdateAsync replaces the request body. Updated then lets
            // OData send it with 200, or send 204, depending on the request's Prefer header.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(Utility), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(void), (int) HttpStatusCode.NoContent)]
        public async Task<IActionResult> PatchAsync([FromODataUri] [Required] long key, [FromBody] Delta<Utility> utility
            , [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            // The Delta holds only the properties present in the request body, so PatchAsync
            // receives just those changes, not a whole Utility.
            var result = await _genericService.PatchAsync(key, utility);
            return Updated(result);
        }
    }
}
