/*
 * Exposes one GET route that forwards to the injected approver service and returns the
 * approvers-and-delegation response it builds, unchanged. The controller holds no state beyond
 * that service reference.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.EPRF.Domain.Approvals;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Controllers
{
    public class ApproverController : ODataControllerBase
    {
        private readonly IApproverService ApproverService;
        public ApproverController(IApproverService ApproverService)
        {
            this.ApproverService = ApproverService;
        }

        [HttpGet("GetApproversAndDelegation")]
        [ProducesResponseType(statusCode: StatusCodes.Status200OK, type: typeof(ApproversAndDelegationResponse))]
        public async Task<ApproversAndDelegationResponse> GetApproversAndDelegationAsync()
        {
            // No filtering or mapping happens here, so the service alone decides the content.
            return await ApproverService.GetApproversAndDelegationAsync();
        }
    }
}
