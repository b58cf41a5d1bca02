/*
 * Receives a daily production operations report in the request body and forwards it, with the
 * template and output names, to the matching report service, returning that service's Guid task.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.DailyProductionOperationReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class DailyProductionOperationsReportController : ODataControllerBase
{
    private readonly IDailyProductionOperationReportsService _dailyProductionOperationReportsService;

    public DailyProductionOperationsReportController(IDailyProductionOperationReportsService dailyProductionOperationReportsService)
    {
        _dailyProductionOperationReportsService = dailyProductionOperationReportsService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string templateFile, [FromQuery] string filename, [FromBody] DailyProductionOperationsReport dpor)
    {
        // A missing templateFile becomes DPORTemplate.xlsx, while filename is handed on unchanged,
        // so a null there is left to the service.
        return _dailyProductionOperationReportsService.GenerateAsync(dpor, templateFile ?? "DPORTemplate.xlsx", filename);
    }
}
