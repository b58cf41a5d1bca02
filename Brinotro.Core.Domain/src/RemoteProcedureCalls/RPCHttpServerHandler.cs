/*
 * Forwards an RPC request over HTTP and copies the status, headers and body of the reply into an
 * RPCHttpResponse.
 */
using System.Net.Http.Headers;

namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    /// <summary>
    /// Answers an RPC request by sending it on over real HTTP with the typed client's HttpClient
    /// (relative to its base address).
    /// </summary>
    public class RPCHttpServerHandler : IRPCHttpServerHandler
    {
        private readonly HttpClient httpClient;

        public RPCHttpServerHandler(HttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        public async Task<RPCHttpResponse> HandleAsync(RPCHttpRequest request, CancellationToken cancellationToken = default)
        {
            using var httpRequest = new HttpRequestMessage(new HttpMethod(request.Method), request.Path.TrimStart('/') + request.QueryString);
            if (request.Body != null)
                httpRequest.Content = new ByteArrayContent(request.Body);
            foreach (var header in request.Headers)
            {
                // Headers the request rejects, such as Content-Type, are tried on the content
                // headers instead, so they go out only when there is a body.
                if (!httpRequest.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    httpRequest.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            using var httpResponse = await httpClient.SendAsync(httpRequest, cancellationToken);
            // Response headers and content headers are merged so the caller also gets Content-Type
            // and Content-Length.
            var headers = httpResponse.Headers.Concat(httpResponse.Content.Headers)
                .ToDictionary(x => x.Key, x => x.Value.ToArray());
            return new RPCHttpResponse
            {
                StatusCode = (int)httpResponse.StatusCode,
                Headers = headers,
                Body = await httpResponse.Content.ReadAsByteArrayAsync(cancellationToken)
            };
        }
    }
}
