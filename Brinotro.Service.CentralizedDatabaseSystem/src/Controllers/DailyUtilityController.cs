/*
 * Serves DailyUtility records over OData, with each action delegating to a single method of the
 * injected IGenericService. Reads return untracked queries that EnableQuery finishes from the
 * request's query options. Writes await the service and put its result, or the posted object, in
 * the response.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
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
    public class DailyUtilityController : ODataControllerBase
    {
        private readonly IGenericService<DailyUtility> _genericService;

        public DailyUtilityController(IGenericService<DailyUtility> genericService)
        {
            _genericService = genericService;
        }

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyUtility>), StatusCodes.Status200OK)]
        public IQueryable<DailyUtility> Get()
        {
            // Nothing runs here. The database query is executed only after EnableQuery has applied
            // the client's options, with tracking turned off.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyUtility>), StatusCodes.Status200OK)]
        public SingleResult<DailyUtility> Get([FromODataUri][Required] long key)
        {
            // Matches Id exactly. When no row matches, the wrapped query is empty rather than an
            // error at this point.
            return SingleResult.Create(_genericService.Get().Where(x => x.Id == key).AsNoTracking());

        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyUtility), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailyUtility dailyUtility)
        {
            await _genericService.InsertAsync(dailyUtility);

            // The response echoes the instance passed to InsertAsync, including any values the
            // service set on it.
            return Created(dailyUtility);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([FromODataUri][Required] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            // Returns 204 with no body whenever DeleteByIdAsync finishes without throwing. The
            // response does not say whether a row existed.
            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyUtility), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put(
            [FromODataUri][Required] long key,
            [FromBody] DailyUtility update,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            // The entity comes before the key here, while PatchAsync below takes the key first.
            // The request body is replaced by the service's returned entity.
            update = await _genericService.UpdateAsync(update, key);

            // The declared 200 and 204 codes match the two responses an OData update result can
            // give, with or without the entity body.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyUtility),StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync(
            [FromODataUri][Required] long key,
            [FromBody] Delta<DailyUtility> dailyUtility,
            [FromHeader(Name = "Prefer")] string prefer= "return=representation")
        {
            // The Delta carries only the properties sent by the client. The response is built from
            // PatchAsync's return value.
            var result = await _genericService.PatchAsync(key, dailyUtility);

            return Updated(result);
        }
    }
}
