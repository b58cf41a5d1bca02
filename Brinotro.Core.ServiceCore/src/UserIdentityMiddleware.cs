/*
 * Turns a fixed set of request headers into claims. When any claims result, it fills the
 * request-scoped UserIdentity from the headers and replaces HttpContext.User before calling the
 * next middleware; the user is also tagged onto the current trace activity.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Brinotro.Core.ServiceCore.Middlewares
{
    public class UserIdentityMiddleware
    {
        private readonly RequestDelegate _next;

        public UserIdentityMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public Task Invoke(HttpContext httpContext)
        {
            var requestHeader = httpContext.Request.Headers;
            List<Claim> claims = new List<Claim>();
            claims
                .AddClaim(requestHeader, "name")
                .AddClaim(requestHeader, "uniqueName")
                .AddClaim(requestHeader, "email")
                .AddClaim(requestHeader, "ipAddress")
                .AddClaim(requestHeader, "scope")
                .AddClaim(requestHeader, "role")
                .AddClaim(requestHeader, "accountId")
                .AddClaim(requestHeader, "companyName")
                .AddClaim(requestHeader, "phone")
                .AddClaim(requestHeader, "designation")
                .AddClaim(requestHeader, "isAdmin")
                .AddClaim(requestHeader, "isAuthorizedSignatory");

            // The as cast yields null when the registered IUserIdentity is some other type, which
            // the tagging step below checks for.
            var user = httpContext.RequestServices.GetRequiredService<IUserIdentity>() as UserIdentity;

            if (claims.Count > 0)
            {
                user.FromHeader(requestHeader);
                // A null authentication type leaves IsAuthenticated false, and "name" as the name
                // claim type makes Identity.Name read that claim.
                httpContext.User = new ClaimsPrincipal(new ClaimsIdentity(claims, null, "name", null));
            }

            if (user != null && Activity.Current != null)
            {
                Activity.Current.AddTag("UserIdentity", user);
            }
            return _next(httpContext);
        }
    }
}
