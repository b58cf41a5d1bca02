/*
 * Serves DailySK10Production records over OData by passing each HTTP verb to one call on the
 * injected IGenericService. Reads return untracked IQueryable results that EnableQuery extends
 * with client query options. Writes pass the body or delta to the service and return what it gives
 * back.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySK10ProductionController : ODataControllerBase
    {
        private readonly IGenericService<DailySK10Production> _genericService;

        public DailySK10ProductionController(IGenericService<DailySK10Production> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailySK10Production>), StatusCodes.Status200OK)]
        public IQueryable<DailySK10Production> Get()
        {
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailySK10Production>), StatusCodes.Status200OK)]
        public SingleResult<DailySK10Production> Get([FromODataUri][Required] long key)
        {
            // Filters to one Id. SingleResult makes the OData layer serialize a single entity
            // instead of a collection, after EnableQuery applies any $select or $expand.
            return SingleResult.Create(_genericService.Get().Where(dailySK10Production => dailySK10Production.Id == key).AsNoTracking());

        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySK10Production), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailySK10Production dailySK10Production)
        {
            await _genericService.InsertAsync(dailySK10Production);

            // Returns the same instance given to InsertAsync, so keys or defaults appear in the
            // response only if the service sets them on that object.
            return Created(dailySK10Production);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            // Reached only when DeleteByIdAsync completes without throwing.
            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySK10Production), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put(
            [FromODataUri][Required] long key,
            [FromBody] DailySK10Production update,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            // UpdateAsync takes the entity first and the key second, the reverse of PatchAsync
            // below. The response uses the entity the service returns, not the request body.
            update = await _genericService.UpdateAsync(update, key);

            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailySK10Production),StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<DailySK10Production> dailySK10Production,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            var result = await _genericService.PatchAsync(key, dailySK10Production);

            return Updated(result);
        }
    }
}
