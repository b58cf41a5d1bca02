/*
 * Takes a change record or an operation instruction record from the request body and hands it to
 * the change service's matching report method, returning that method's Guid task unawaited. The
 * controller keeps no state beyond the injected service.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

/// <summary>
/// MOC and OI record reports (PDF) the MOC service asks for on approval.
/// </summary>
public class ManagementOfChangeReportController : ODataControllerBase
{
    private readonly IManagementOfChangeService _managementOfChangeService;

    public ManagementOfChangeReportController(IManagementOfChangeService managementOfChangeService)
    {
        _managementOfChangeService = managementOfChangeService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string template, [FromBody] ManagementOfChangeRecord data)
    {
        // A missing template query value becomes MOCTemplate.xlsx.
        return _managementOfChangeService.GenerateMOCReportAsync(data, template ?? "MOCTemplate.xlsx");
    }

    [HttpPost("GenerateOperationInstructionReport")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateOperationInstructionReportAsync([FromQuery] string template, [FromBody] OperationInstructionRecord data)
    {
        // This follows the same rule as the change report, with OITemplate.xlsx as the fallback,
        // and both actions read the same template query name.
        return _managementOfChangeService.GenerateOIReportAsync(data, template ?? "OITemplate.xlsx");
    }
}
