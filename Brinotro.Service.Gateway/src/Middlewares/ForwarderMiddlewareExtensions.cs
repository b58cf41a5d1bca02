/*
 * Adds ForwarderMiddleware to the pipeline, and only middleware registered after it sees the
 * headers it sets.
 */
using Microsoft.AspNetCore.Builder;

namespace Brinotro.Service.Gateway.Middlewares;

public static class ForwarderMiddlewareExtensions
{
    public static IApplicationBuilder UseForwarder(this IApplicationBuilder builder)
    {
        return builder.UseMiddleware<ForwarderMiddleware>();
    }
}
