/*
 * Runs an RPC request through the in-process service pipeline. It builds a DefaultHttpContext from
 * the request, sends the response into a memory stream, awaits the pipeline and then copies the
 * status, headers and captured bytes into an RPCHttpResponse. Nothing goes over the network.
 */
using Brinotro.Core.Domain.ServicePipelines;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    /// <summary>
    /// Runs an RPC request through the service's own pipeline on a fresh HttpContext whose services
    /// are the scope this handler was resolved from, and returns what the pipeline wrote.
    /// </summary>
    public class RPCRequestHandler : IRPCHttpServerHandler
    {
        private readonly IServicePipeline servicePipeline;
        private readonly IServiceProvider serviceProvider;

        public RPCRequestHandler(IServicePipeline servicePipeline, IServiceProvider serviceProvider)
        {
            this.servicePipeline = servicePipeline;
            this.serviceProvider = serviceProvider;
        }

        public async Task<RPCHttpResponse> HandleAsync(RPCHttpRequest request, CancellationToken cancellationToken = default)
        {
            var httpContext = new DefaultHttpContext { RequestServices = serviceProvider };
            httpContext.Request.Method = request.Method;
            httpContext.Request.Scheme = "http";
            httpContext.Request.Path = request.Path;
            // QueryString needs a leading '?', so one is added when it is missing: 'id=1' becomes
            // '?id=1', while null, empty and '?id=1' pass unchanged.
            httpContext.Request.QueryString = new QueryString(string.IsNullOrEmpty(request.QueryString) || request.QueryString.StartsWith('?') ? request.QueryString : "?" + request.QueryString);
            foreach (var header in request.Headers)
                httpContext.Request.Headers[header.Key] = new StringValues(header.Value);
            // A Host header sent with the request is kept, and localhost is set only when none
            // came, so the request always has a host.
            if (httpContext.Request.Host.HasValue == false)
                httpContext.Request.Host = new HostString("localhost");
            if (request.Body != null)
            {
                httpContext.Request.Body = new MemoryStream(request.Body);
                httpContext.Request.ContentLength = request.Body.Length;
            }

            // The pipeline writes into this stream, which is read with ToArray after the pipeline
            // has finished and is disposed when the method returns.
            using var responseBody = new MemoryStream();
            httpContext.Response.Body = responseBody;
            // Tying RequestAborted to the RPC token lets code in the pipeline see cancellation.
            httpContext.RequestAborted = cancellationToken;

            await servicePipeline.ExecuteAsync(httpContext);

            return new RPCHttpResponse
            {
                StatusCode = httpContext.Response.StatusCode,
                Headers = httpContext.Response.Headers.ToDictionary(x => x.Key, x => x.Value.ToArray()),
                Body = responseBody.ToArray()
            };
        }
    }
}
