/*
 * Stamps each request with X-Forwarded-Host, X-Forwarded-Proto and X-Forwarded-For before passing
 * it on, overwriting any values the client sent. It also adds -Gateway copies of these, but only
 * where they are absent. Host comes from the request, proto is always "https" and For is the
 * connection's remote IP. Exceptions while setting headers are logged and swallowed, so the next
 * middleware still runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Gateway.Middlewares;

public class ForwarderMiddleware
{
    private const string Https = "https";
    private readonly RequestDelegate _next;
    private readonly ILogger _logger;

    public ForwarderMiddleware(RequestDelegate next, ILogger<ForwarderMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public Task Invoke(HttpContext httpContext)
    {
        try
        {
            // This check only decides whether to log, and the logged values come from the
            // request's host, scheme and remote address.
            if (httpContext.Request.Headers.TryGetValue("X-Forwarded-Host", out var xForwardedHost) || httpContext.Request.Headers.TryGetValue("X-Forwarded-Proto", out var xForwardedProto) || httpContext.Request.Headers.TryGetValue("X-Forwarded-For", out var xForwardedFor))
            {
                _logger.LogDebug("Existing headers: X-Forwarded-Host={XForwardedHost}, X-Forwarded-Proto={XForwardedProto}, X-Forwarded-For={XForwardedFor}", httpContext.Request.Host.Value, httpContext.Request.Scheme, httpContext.Connection.RemoteIpAddress);
            }

            _logger.LogDebug("Adding forwarded headers: X-Forwarded-Host={XForwardedHost}, X-Forwarded-Proto={XForwardedProto}, X-Forwarded-For={XForwardedFor}", httpContext.Request.Host.Value, Https, httpContext.Connection.RemoteIpAddress);
            httpContext.Request.Headers["X-Forwarded-Host"] = httpContext.Request.Host.Value;
            httpContext.Request.Headers["X-Forwarded-Proto"] = Https;
            // When the remote address is unknown, ?. yields null instead of throwing.
            httpContext.Request.Headers["X-Forwarded-For"] = httpContext.Connection.RemoteIpAddress?.ToString();
            // TryAdd leaves an existing -Gateway header untouched, so a value already on the
            // request survives.
            httpContext.Request.Headers.TryAdd("X-Forwarded-Host-Gateway", httpContext.Request.Host.Value);
            httpContext.Request.Headers.TryAdd("X-Forwarded-Proto-Gateway", Https);
            httpContext.Request.Headers.TryAdd("X-Forwarded-For-Gateway", httpContext.Connection.RemoteIpAddress?.ToString());
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "ForwarderMiddleware");
        }

        // This call is outside the try, so exceptions from later middleware are not caught here.
        return _next(httpContext);
    }
}
