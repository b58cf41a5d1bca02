/*
 * Forwards a report query from the request body to the Excel report service and returns the
 * resulting Guid task as it is.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class EPRFReportController : ODataControllerBase
{
    private readonly IExcelReportService _excelReportService;

    public EPRFReportController(IExcelReportService excelReportService)
    {
        _excelReportService = excelReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string templateFile, [FromBody] EPRFReportQuery reportQuery)
    {
        // templateFile is passed on unchanged, including null, and no default template is applied
        // here.
        return _excelReportService.GenerateEPRFReportAsync(reportQuery, templateFile);
    }
}
