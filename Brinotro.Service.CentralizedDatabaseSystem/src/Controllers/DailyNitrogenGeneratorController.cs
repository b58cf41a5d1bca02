/*
 * Exposes DailyNitrogenGenerator records as an OData entity set, with every action handing the
 * storage work to the injected generic service. Reads return queries that have not yet run, so the
 * OData layer can apply client query options and then execute them. Writes await the service and
 * wrap what it returns in OData results.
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
    public class DailyNitrogenGeneratorController(IGenericService<DailyNitrogenGenerator> genericService) : ODataControllerBase
    {
        private readonly IGenericService<DailyNitrogenGenerator> _genericService = genericService;

        [HttpGet]
        [EnableQuery]
        [ProducesResponseType(typeof(IQueryable<DailyNitrogenGenerator>), StatusCodes.Status200OK)]
        public IQueryable<DailyNitrogenGenerator> Get()
        {
            // AsNoTracking keeps EF Core from tracking rows that are only serialized. EnableQuery
            // applies $filter, $orderby, $top and similar options to this query before it runs.
            return _genericService.Get().AsNoTracking();
        }

        [HttpGet("ByKey")]
        [EnableQuery]
        [ProducesResponseType(typeof(SingleResult<DailyNitrogenGenerator>), StatusCodes.Status200OK)]
        public SingleResult<DailyNitrogenGenerator> Get([Required][FromODataUri] long key)
        {
            // The Id filter yields zero or one row. SingleResult lets EnableQuery send that row as
            // a single entity, or a 404 when no row has this key.
            return SingleResult.Create(_genericService.Get().Where(x => x.Id == key).AsNoTracking());
        }

        [HttpPost]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyNitrogenGenerator), StatusCodes.Status201Created)]
        public async Task<IActionResult> PostAsync([FromBody] DailyNitrogenGenerator dailyNitrogenGenerator)
        {
            await _genericService.InsertAsync(dailyNitrogenGenerator);
            // Created sends 201 with the same instance that was passed to InsertAsync, so any
            // values the service set on it appear in the body.
            return Created(dailyNitrogenGenerator);
        }

        [HttpDelete]
        [EnableQuery]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> DeleteAsync([Required][FromODataUri] long key)
        {
            await _genericService.DeleteByIdAsync(key);

            return StatusCode(StatusCodes.Status204NoContent);
        }

        [HttpPut]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyNitrogenGenerator), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<ActionResult> Put([Required][FromODataUri] long key, [FromBody] DailyNitrogenGenerator update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            update = await _genericService.UpdateAsync(update, key);

            // Updated answers 204 with no body unless the request's Prefer header asks for
            // return=representation, in which case it answers 200 with the entity.
            return Updated(update);
        }

        [HttpPatch]
        [EnableQuery]
        [ProducesResponseType(typeof(DailyNitrogenGenerator), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> PatchAsync([Required][FromODataUri] long key, [FromBody] Delta<DailyNitrogenGenerator> dailyNitrogenGenerator, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
        {
            var dailyNitrogenGeneratorFromRepo = await _genericService.PatchAsync(key, dailyNitrogenGenerator);

            return Updated(dailyNitrogenGeneratorFromRepo);
        }
    }
}
