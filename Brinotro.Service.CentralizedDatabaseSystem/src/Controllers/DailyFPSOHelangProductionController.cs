/*
 * Serves DailyFPSOHelangProduction rows as an OData entity set and passes every read and write to
 * one injected IGenericService. Both reads return a no-tracking IQueryable. [EnableQuery] shapes
 * that query with the request's query options before it runs, so filtering and paging can happen
 * in the store query. Writes await the service call first and only then build the OData response
 * from the entity. A failing insert, update, patch or delete therefore throws before any success
 * status is produced.
 */
#region Head
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;

#endregion Head

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
	public class DailyFPSOHelangProductionController : ODataControllerBase
	{
		/// <summary>
		/// This is the controller's only data access and its only state. The constructor sets it
		/// once, and every action uses it.
		/// </summary>
		private readonly IGenericService<DailyFPSOHelangProduction> _genericService;
		public DailyFPSOHelangProductionController(IGenericService<DailyFPSOHelangProduction> genericService)
		{
			_genericService = genericService;
		}

		[HttpGet]
		[EnableQuery]
		[ProducesResponseType(typeof(IQueryable<DailyFPSOHelangProduction>), StatusCodes.Status200OK)]
		public IQueryable<DailyFPSOHelangProduction> Get()
		{
			return _genericService.Get().AsNoTracking();
		}

		[HttpGet("ByKey")]
		[EnableQuery]
		[ProducesResponseType(typeof(SingleResult<DailyFPSOHelangProduction>), StatusCodes.Status200OK)]
		public SingleResult<DailyFPSOHelangProduction> Get([FromODataUri, Required] long key)
		{
			// Filtering by Id inside the query keeps the lookup in the store. SingleResult tells
			// [EnableQuery] to expect at most one row, and OData answers 404 when the key matches
			// none.
			return SingleResult.Create(_genericService.Get().Where(dailyFPSOHelangProduction => dailyFPSOHelangProduction.Id == key).AsNoTracking());
		}

		[HttpPost]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangProduction), StatusCodes.Status201Created)]
		public async Task<IActionResult> PostAsync([FromBody] DailyFPSOHelangProduction dailyFPSOHelangProduction)
		{
			await _genericService.InsertAsync(dailyFPSOHelangProduction);
			return Created(dailyFPSOHelangProduction);
		}

		[HttpDelete]
		[EnableQuery]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
		{
			await _genericService.DeleteByIdAsync(key);
			return StatusCode(StatusCodes.Status204NoContent);
		}

		[HttpPut]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangProduction), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyFPSOHelangProduction update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			update = await _genericService.UpdateAsync(update, key);
			// Updated answers 204, or 200 with the entity when the request's Prefer header asks
			// for return=representation. The entity sent back is the one the service returned, not
			// the request body.
			return Updated(update);
		}

		[HttpPatch]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangProduction), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<DailyFPSOHelangProduction> dailyFPSOHelangProduction, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			DailyFPSOHelangProduction item = await _genericService.PatchAsync(key, dailyFPSOHelangProduction);
			return Updated(item);
		}
	}
}
