using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Gateway.Middlewares;

public class ClaimTransformationMiddleware
{
    /// <summary>
    /// The identity headers the services read back into their user identity (UserIdentityMiddleware).
    /// </summary>
    private static readonly string[] IdentityHeaders =
    {
        "name", "uniqueName", "email", "ipAddress", "scope", "role", "accountId",
        "companyName", "phone", "designation", "isAdmin", "isAuthorizedSignatory"
    };

    private const string UniqueName = "uniqueName";
    private readonly RequestDelegate _next;
    private readonly ILogger _logger;

    public ClaimTransformationMiddleware(RequestDelegate next, ILogger<ClaimTransformationMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public Task Invoke(HttpContext httpContext)
    {
        // Identity headers sent by the caller are never passed on; only the authenticated
        // principal's claims are.
        foreach (var header in IdentityHeaders)
        {
            httpContext.Request.Headers.Remove(header);
        }

        if (httpContext.User?.Identity?.IsAuthenticated ?? false)
        {
            foreach (var header in IdentityHeaders)
            {
                // A claim matches by its short type ("name" for ClaimTypes.Name); "upn" stands for
                // the unique name, as in the hubs.
                var values = httpContext.User.Claims
                    .Where(x =>
                    {
                        var type = x.Type.Split('/').Last();
                        return type.Equals(header, StringComparison.OrdinalIgnoreCase)
                            || (header == UniqueName && type == "upn");
                    })
                    .Select(x => x.Value)
                    .Distinct()
                    .ToArray();

                if (values.Length > 0)
                {
                    httpContext.Request.Headers[header] = string.Join(",", values);
                }
            }

            _logger.LogDebug("Identity headers set from claims. Name={Name}", httpContext.User.Identity.Name);
        }

        return _next(httpContext);
    }
}
