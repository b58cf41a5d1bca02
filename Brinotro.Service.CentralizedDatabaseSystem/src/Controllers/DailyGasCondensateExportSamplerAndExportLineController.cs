/*
 * Gives OData access to DailyGasCondensateExportSamplerAndExportLine entries by delegating every
 * action to a single IGenericService supplied through the constructor. Collection and by-key reads
 * build untracked queries that run only after [EnableQuery] adds the caller's options. Inserts,
 * full replacements, partial patches and deletes each await one service call before answering.
 */
#region Head
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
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
	public class DailyGasCondensateExportSamplerAndExportLineController : ODataControllerBase
	{
		private readonly IGenericService<DailyGasCondensateExportSamplerAndExportLine> _genericService;
		public DailyGasCondensateExportSamplerAndExportLineController(IGenericService<DailyGasCondensateExportSamplerAndExportLine> genericService)
		{
			_genericService = genericService;
		}

		[HttpGet]
		[EnableQuery]
		[ProducesResponseType(typeof(IQueryable<DailyGasCondensateExportSamplerAndExportLine>), StatusCodes.Status200OK)]
		public IQueryable<DailyGasCondensateExportSamplerAndExportLine> Get()
		{
			// AsNoTracking leaves the returned rows unattached to the context. A large $top or an
			// unfiltered read therefore adds no change-tracking cost.
			return _genericService.Get().AsNoTracking();
		}

		[HttpGet("ByKey")]
		[EnableQuery]
		[ProducesResponseType(typeof(SingleResult<DailyGasCondensateExportSamplerAndExportLine>), StatusCodes.Status200OK)]
		public SingleResult<DailyGasCondensateExportSamplerAndExportLine> Get([FromODataUri, Required] long key)
		{
			return SingleResult.Create(_genericService.Get().Where(dailyGasCondensateExportSamplerAndExportLine => dailyGasCondensateExportSamplerAndExportLine.Id == key).AsNoTracking());
		}

		[HttpPost]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyGasCondensateExportSamplerAndExportLine), StatusCodes.Status201Created)]
		public async Task<IActionResult> PostAsync([FromBody] DailyGasCondensateExportSamplerAndExportLine dailyGasCondensateExportSamplerAndExportLine)
		{
			await _genericService.InsertAsync(dailyGasCondensateExportSamplerAndExportLine);
			// Created answers 201 with the same entity object that was passed to InsertAsync. It
			// adds a Location header built from that entity's key values.
			return Created(dailyGasCondensateExportSamplerAndExportLine);
		}

		[HttpDelete]
		[EnableQuery]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> DeleteAsync([FromODataUri, Required] long key)
		{
			await _genericService.DeleteByIdAsync(key);
			// This line runs only after DeleteByIdAsync finishes. If the service throws, execution
			// never reaches it and no success code is sent.
			return StatusCode(StatusCodes.Status204NoContent);
		}

		[HttpPut]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyGasCondensateExportSamplerAndExportLine), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<ActionResult> Put([FromODataUri, Required] long key, [FromBody] DailyGasCondensateExportSamplerAndExportLine update, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			// Because update is reassigned, the response body is whatever UpdateAsync hands back
			// for this key rather than the incoming payload.
			update = await _genericService.UpdateAsync(update, key);
			return Updated(update);
		}

		[HttpPatch]
		[EnableQuery]
		[ProducesResponseType(typeof(DailyGasCondensateExportSamplerAndExportLine), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		public async Task<IActionResult> PatchAsync([FromODataUri, Required] long key, [FromBody] Delta<DailyGasCondensateExportSamplerAndExportLine> dailyGasCondensateExportSamplerAndExportLine, [FromHeader(Name = "Prefer")] string prefer = "return=representation")
		{
			// The service applies the patch to the row with this key. item is the resulting
			// entity, which Updated then returns according to the request's Prefer header.
			DailyGasCondensateExportSamplerAndExportLine item = await _genericService.PatchAsync(key, dailyGasCondensateExportSamplerAndExportLine);
			return Updated(item);
		}
	}
}
