/*
 * Contract for fetching approvers and delegations in one asynchronous call.
 */
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Domain.Approvals
{
    public interface IApproverService
    {
        Task<ApproversAndDelegationResponse> GetApproversAndDelegationAsync();
    }
}
