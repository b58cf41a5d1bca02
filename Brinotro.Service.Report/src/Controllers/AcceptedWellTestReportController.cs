/*
 * Forwards two POST actions straight to the injected Excel report service and returns its Guid
 * task without awaiting it, keeping no state of its own.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

/// <summary>
/// Accepted well test reports; each action returns the receipt's reference id at once.
/// </summary>
public class AcceptedWellTestReportController : ODataControllerBase
{
    private readonly IExcelReportService _excelReportService;

    public AcceptedWellTestReportController(IExcelReportService excelReportService)
    {
        _excelReportService = excelReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string templateFile, [FromBody] AcceptedWellTestReportQuery reportQuery)
    {
        // templateFile goes through unchanged, including null when the query omits it, unlike the
        // controllers that supply a default template name.
        return _excelReportService.GenerateAcceptedWellTestReportAsync(reportQuery, templateFile);
    }

    [HttpPost("ExportToDatabase")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> ExportToDatabaseAsync([FromBody] ExportToDatabaseQuery reportQuery)
    {
        // Only the body is forwarded, because this export takes no template argument.
        return _excelReportService.ExportToDatabaseAsync(reportQuery);
    }
}
