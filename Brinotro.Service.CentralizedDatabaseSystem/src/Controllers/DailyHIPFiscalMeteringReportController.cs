/*
 * Serves DailyHIPFiscalMeteringReport records through ODataGenericControllerBase and adds four
 * report operations that pass their query and body values straight to
 * IDailyHIPFiscalMeteringReportService. Each action gets that service through [FromServices]
 * rather than the constructor, so the base's generic service and logger stay the only constructor
 * dependencies.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPFiscalMeteringReportController : ODataGenericControllerBase<DailyHIPFiscalMeteringReport, long, DailyHIPFiscalMeteringReport>
{
    public DailyHIPFiscalMeteringReportController(IGenericService<DailyHIPFiscalMeteringReport> genericService, ILogger<DailyHIPFiscalMeteringReportController> logger) : base(genericService, logger)
    {
    }

    [HttpPost("RevertDataToOriginalValue")]
    [ProducesResponseType(typeof(Task), (int)HttpStatusCode.OK)]
    public Task RevertDataToOriginalValueAsync([FromQuery] DateTime reportdate, [FromQuery] DailyHIPFiscalMeteringReportSection section, [FromServices] IDailyHIPFiscalMeteringReportService service)
    {
        // The task is returned without being awaited, so a fault from the service comes back
        // through it; when it completes, ASP.NET Core answers 200 with no body.
        return service.RevertDataToOriginalValueAsync(reportdate, section);
    }

    [HttpPost("TransferCalculatedStationDataToStation")]
    [ProducesResponseType(typeof(Task), (int)HttpStatusCode.OK)]
    public Task TransferCalculatedStationDataToStationAsync([FromQuery] DateTime reportdate, [FromQuery] DailyHIPFiscalMeteringReportSection section, [FromServices] IDailyHIPFiscalMeteringReportService service)
    {
        // The report date and section are bound from the query string, as in the other report
        // operations, and the service decides which station data moves.
        return service.TransferCalculatedStationDataToStationAsync(reportdate, section);
    }

    [HttpPost("ZerorizeValue")]
    [ProducesResponseType(typeof(Task), (int)HttpStatusCode.OK)]
    public Task ZerorizeValueAsync([FromQuery] DateTime reportdate, [FromQuery] DailyHIPFiscalMeteringReportSection section, [FromServices] IDailyHIPFiscalMeteringReportService service)
    {
        // The same date and section pair picks the report part the service works on; this action
        // only forwards them and returns the service's task.
        return service.ZerorizeValueAsync(reportdate, section);
    }

    [HttpPut("UpdateReportFileId")]
    [ProducesResponseType(typeof(void), (int)HttpStatusCode.OK)]
    public Task UpdateReportFileIdAsync([FromQuery] long id, [FromBody] ICollection<KeyValuePair<string, Guid>> reportFileIds, [FromServices] IDailyHIPFiscalMeteringReportService service)
    {
        // The body is a collection of string and Guid pairs rather than a dictionary, so repeated
        // keys are not rejected here and reach the service as sent.
        return service.UpdateReportFileIdAsync(id, reportFileIds);
    }
}
