/*
 * Copies the current user's identity onto each outgoing HttpClient request as headers, then passes
 * the request down the handler chain. The identity is read from the ambient Activity's
 * "UserIdentity" tag, so upstream code must have set that tag. Without it, the request is still
 * sent, and a warning is logged.
 */
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Brinotro.Core.Domain.Identities
{
    public class UserIdentityHttpHandler : DelegatingHandler
    {
        private readonly ILogger<UserIdentityHttpHandler> logger;

        public UserIdentityHttpHandler(ILogger<UserIdentityHttpHandler> logger)
        {
            this.logger = logger;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            logger.LogDebug("Add user identity to headers.");

            // The type pattern also sends a missing Activity, or a tag of another type, to the
            // warning branch.
            if (Activity.Current?.GetTagItem("UserIdentity") is IUserIdentity userIdentity)
            {
                // TryAddWithoutValidation skips header-format checks and adds to any value already
                // present under the same name instead of replacing it.
                request.Headers.TryAddWithoutValidation("Name", userIdentity.Name);
                request.Headers.TryAddWithoutValidation("UniqueName", userIdentity.UniqueName);
                request.Headers.TryAddWithoutValidation("Email", userIdentity.Email);
                request.Headers.TryAddWithoutValidation("IpAddress", userIdentity.IpAddress);
                request.Headers.TryAddWithoutValidation("Scope", userIdentity.Scope);
                request.Headers.TryAddWithoutValidation("Role", userIdentity.Role);
                request.Headers.TryAddWithoutValidation("AccountId", userIdentity.AccountId.ToString());
                request.Headers.TryAddWithoutValidation("CompanyName", userIdentity.CompanyName);
                request.Headers.TryAddWithoutValidation("Phone", userIdentity.Phone);
                request.Headers.TryAddWithoutValidation("Designation", userIdentity.Designation);
            }
            else logger.LogWarning("Expecting UserIdentity but is null.");

            return base.SendAsync(request, cancellationToken);
        }
    }
}
