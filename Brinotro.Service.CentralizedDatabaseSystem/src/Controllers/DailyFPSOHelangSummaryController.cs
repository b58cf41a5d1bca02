/*
 * Publishes DailyFPSOHelangSummary records through OData. The controller does no work beyond
 * forwarding to an injected IGenericService and wrapping what it gets back. The GET actions return
 * deferred, untracked queries, and [EnableQuery] applies $filter, $select, $orderby and paging to
 * them. POST, PUT, PATCH and DELETE each await the matching service method, then report 201, the
 * updated entity, or 204.
 */
#region Head
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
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
	public class DailyFPSOHelangSummaryController : ODataControllerBase
	{
		private readonly IGenericService<DailyFPSOHelangSummary> _genericService;
		public DailyFPSOHelangSummaryController(IGenericService<DailyFPSOHelangSummary> genericService)
		{
			_genericService = genericService;
		}

		[HttpGet]
		[EnableQuery]
		[ProducesResponseType(typeof(IQueryable<DailyFPSOHelangSummary>), StatusCodes.Status200OK)]
		public IQueryable<DailyFPSOHelangSummary> Get()
		{
			return _genericService.Get().AsNoTracking();
		}

		[HttpGet("ByKey")]
		[EnableQuery]
		[ProducesResponseType(typeof(SingleResult<DailyFPSOHelangSummary>), StatusCodes.Status200OK)]
		public SingleResult<DailyFPSOHelangSummary> Get([FromODataUri, Required] long key)
		{
			// Returning the query rather than a loaded entity lets [EnableQuery] still apply
			// $select or $expand. An unknown key yields an empty SingleResult, which OData turns
			// into 404.
			return SingleResult.Create(_genericService.Get().Where(dailyFPSOHelangSummary => dailyFPSOHelangSummary.Id == key).AsNoTracking());
		}

		[HttpPost]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangSummary), StatusCodes.Status201Created)]
		public async Task<IActionResult> PostAsync([FromBody] DailyFPSOHelangSummary dailyFPSOHelangSummary)
		{
			await _genericService.InsertAsync(dailyFPSOHelangSummary);
			return Created(dailyFPSOHelangSummary);
		}

		[HttpDelete]
		[EnableQuery]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
		{
			await _genericService.DeleteByIdAsync(key);
			// The 204 is returned only once DeleteByIdAsync completes without throwing. What
			// happens for a key with no row is left to the service.
			return StatusCode(StatusCodes.Status204NoContent);
		}

		[HttpPut]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangSummary), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyFPSOHelangSummary update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			update = await _genericService.UpdateAsync(update, key);
			return Updated(update);
		}

		[HttpPatch]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyFPSOHelangSummary), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<DailyFPSOHelangSummary> dailyFPSOHelangSummary, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			// The Delta carries only the properties present in the request body. The service can
			// therefore change those columns and leave the rest of the stored row as it is.
			DailyFPSOHelangSummary item = await _genericService.PatchAsync(key, dailyFPSOHelangSummary);
			return Updated(item);
		}
	}
}
