/*
 * Exposes the approvers-and-delegation lookup by passing the call and its cancellation token
 * straight to the injected EPRF API client, with no mapping or caching.
 */
using Brinotro.Core.Clients.EPRFAPI;

namespace Brinotro.Core.Clients.EPRFs;
public class EPRFService : IEPRFService
{
    private readonly IEPRFAPIClient ePRFAPIClient;

    public EPRFService(IEPRFAPIClient ePRFAPIClient)
    {
        this.ePRFAPIClient = ePRFAPIClient;
    }
    public Task<ApproversAndDelegationResponse> GetApproversAndDelegationAsync(CancellationToken cancellationToken = default)
    {
        return ePRFAPIClient.Approver_GetApproversAndDelegationAsync(cancellationToken);

    }
}
