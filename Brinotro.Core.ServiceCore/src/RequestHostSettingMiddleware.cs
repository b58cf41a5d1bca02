/*
 * Replaces the host and scheme of every request not already on https with the configured values
 * before passing it on, so later code reading Request.Host or Request.Scheme sees those values.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;

namespace Brinotro.Core.ServiceCore.Middlewares
{
    public class RequestHostSettingMiddleware
    {
        const string https = "https";
        private readonly RequestDelegate _next;

        public RequestHostSettingMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public Task InvokeAsync(
            HttpContext context,
            IOptions<RequestHostSettingConfigurations> requestHostSettingConfigurations)
        {
            // This is an ordinal, case-sensitive comparison, so only the exact lowercase "https"
            // skips the rewrite.
            if (context.Request.Scheme != https)
            {
                context.Request.Host = new HostString(requestHostSettingConfigurations.Value.Host);
                context.Request.Scheme = requestHostSettingConfigurations.Value.Scheme;
            }

            return _next(context);
        }
    }
}
