/*
 * Wraps the HTTP handler chain and rewrites each outgoing request URI before passing the request
 * down.
 */
namespace Brinotro.Service.Report.Handlers
{
    using Microsoft.Extensions.Logging;
    using System;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    public class ODataEnumHandler : DelegatingHandler
    {
        private readonly ILogger<ODataEnumHandler> _logger;

        public ODataEnumHandler(ILogger<ODataEnumHandler> logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Removes every "/System.ToString()" occurrence anywhere in the URI text, path or
            // query, so ".../Items/System.ToString()?$top=5" is sent as ".../Items?$top=5".
            request.RequestUri = new Uri(request.RequestUri.ToString().Replace("/System.ToString()", ""));
            return await base.SendAsync(request, cancellationToken);
        }
    }
}
