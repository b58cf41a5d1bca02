/*
 * Starts the well calculation data patch for a date range and answers 204 No Content once the
 * service has finished.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.ServiceCore.DistributedCacheProvider;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataPatch;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DataPatchController : ODataControllerBase
{
    private readonly IDataPatchService _dataPatchService;
    
    public DataPatchController(IDataPatchService dataPatchService)
    {
        _dataPatchService = dataPatchService;
    }
    
    /// <summary>
    /// Both dates are read from the query string and passed on unchanged. No range check happens
    /// here, so any ordering rule rests with IDataPatchService.
    /// </summary>
    [HttpPost]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<ActionResult> PostAsync([FromQuery] DateTimeOffset startDate,[FromQuery] DateTimeOffset endDate)
    {
        await _dataPatchService.WellCalculationDataPatchingAsync(startDate, endDate);

        // The 204 is sent only after the whole patch completes, so the request stays open as long
        // as the patch runs.
        return StatusCode(204);
    }
}
