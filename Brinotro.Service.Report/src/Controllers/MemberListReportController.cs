/*
 * Exposes a POST Generate action that passes the body to the member report service and returns
 * that service's Guid.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Members;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

public class MemberListReportController : ODataControllerBase
{
    private readonly IMemberReportService _memberReportService;

    public MemberListReportController(IMemberReportService memberReportService)
    {
        _memberReportService = memberReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromBody] MemberReportRequest memberReportRequest)
    {
        // The task is returned without awaiting, so the service's result or exception passes
        // through unchanged.
        return _memberReportService.GenerateAsync(memberReportRequest);
    }
}
