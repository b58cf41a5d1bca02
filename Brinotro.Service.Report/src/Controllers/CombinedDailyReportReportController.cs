/*
 * Accepts a combined daily report in the request body and passes it to the combined daily report
 * service, returning that service's Guid task directly.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.CombinedDailyReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class CombinedDailyReportReportController : ODataControllerBase
{
    private readonly ICombinedDailyReportService _combinedDailyReportService;

    public CombinedDailyReportReportController(ICombinedDailyReportService combinedDailyReportService)
    {
        _combinedDailyReportService = combinedDailyReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string templateFile, [FromQuery] string fileName, [FromBody] CombinedDailyReport combinedDailyReport)
    {
        // A missing templateFile falls back to CombinedDailyReportTemplate.xlsx, while fileName is
        // passed through even when it is null.
        return _combinedDailyReportService.GenerateAsync(combinedDailyReport, templateFile ?? "CombinedDailyReportTemplate.xlsx", fileName);
    }
}
