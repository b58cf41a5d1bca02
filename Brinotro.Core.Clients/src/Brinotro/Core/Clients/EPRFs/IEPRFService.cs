/*
 * Declares an async contract that returns approvers and delegation data and can be cancelled by
 * token.
 */
using Brinotro.Core.Clients.EPRFAPI;
using Microsoft.Extensions.Configuration;
using System.Net.Http.Headers;

namespace Brinotro.Core.Clients.EPRFs;

public interface IEPRFService
{
    /// <summary>
    /// Callers may omit the token, in which case the call cannot be cancelled.
    /// </summary>
    Task<ApproversAndDelegationResponse> GetApproversAndDelegationAsync(CancellationToken cancellationToken = default);
}
