/*
 * Exposes DailySandDisposalDesander records through OData endpoints that each forward to one
 * IGenericService call. The controller keeps no state beyond that service. Query endpoints hand
 * back deferred, untracked queries, while insert, update, patch and delete await the service
 * before building the response.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySandDisposalDesanderController : ODataControllerBase
    {
        /// <summary>
        /// Every action goes through this one service instance.
        /// </summary>
        private readonly IGenericService<DailySandDisposalDesander> _genericService;

        public DailySandDisposalDesanderController(IGenericService<DailySandDisposalDesander> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailySandDisposalDesander>), StatusCodes.Status200OK)]
        public IQueryable<DailySandDisposalDesander> Get()
        {
            // AsNoTracking fits this path because the entities are only serialized and never saved
            // back, so EF Core does not snapshot them.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailySandDisposalDesander>), StatusCodes.Status200OK)]
        public SingleResult<DailySandDisposalDesander> Get([FromODataUri][Required] long key)
        {
            // Yields an empty result when no row has this Id. The query is only built here; it
            // does not run until the OData layer reads it.
            return SingleResult.Create(_genericService.Get().Where(dailySandDisposalDesander => dailySandDisposalDesander.Id == key).AsNoTracking());

        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySandDisposalDesander), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailySandDisposalDesander dailySandDisposalDesander)
        {
            await _genericService.InsertAsync(dailySandDisposalDesander);

            // Responds with the posted object after the insert, so anything the service assigned
            // to it is visible to the caller.
            return Created(dailySandDisposalDesander);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySandDisposalDesander), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put(
            [FromODataUri][Required] long key,
            [FromBody] DailySandDisposalDesander update,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            // The key is the second argument here but the first argument to PatchAsync.
            update = await _genericService.UpdateAsync(update, key);

            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySandDisposalDesander),StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<DailySandDisposalDesander> dailySandDisposalDesander,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            // The Delta holds only the properties present in the request body. The response
            // serializes whatever PatchAsync returns, not the delta itself.
            var result = await _genericService.PatchAsync(key, dailySandDisposalDesander);

            return Updated(result);
        }
    }
}
