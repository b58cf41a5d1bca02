/*
 * Exposes a POST Generate action that passes the body's PE report and the query's template file
 * name to the Excel report service and returns its reference id.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Excels;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class PEReportController : ODataControllerBase
{
    private readonly IExcelReportService _excelReportService;

    public PEReportController(IExcelReportService excelReportService)
    {
        _excelReportService = excelReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public async Task<Guid> GenerateAsync([FromQuery] string templateFile, [FromBody] PEReport peReport)
    {
        // Of the pair the service returns, only the first item is sent back.
        var (referenceId, _) = await _excelReportService.GenerateReportAsync(peReport, templateFile);
        return referenceId;
    }
}
