using System.Text.Json;
using Brinotro.Core.Domain.MessageQueues;

namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    /// <summary>
    /// Reads each request body as a JSON <see cref="RPCHttpRequest"/> and replies with the JSON of
    /// the handler's <see cref="RPCHttpResponse"/>; a body that cannot be read is answered with 400.
    /// </summary>
    public class RPCHttpServerSubscription : IRPCHttpServerSubscription
    {
        private readonly IRequestReplyMessageQueue requestReplyMessageQueue;

        public RPCHttpServerSubscription(IRequestReplyMessageQueue requestReplyMessageQueue)
        {
            this.requestReplyMessageQueue = requestReplyMessageQueue;
        }

        public Task SubscribeAsync(string queueName, Func<RPCHttpRequest, CancellationToken, Task<RPCHttpResponse>> handler, CancellationToken cancellationToken = default)
        {
            return requestReplyMessageQueue.ConsumeRequestsAsync(queueName, async (body, token) =>
            {
                RPCHttpRequest? request;
                try
                {
                    request = JsonSerializer.Deserialize<RPCHttpRequest>(body);
                }
                catch (JsonException)
                {
                    request = null;
                }

                var response = request == null
                    ? new RPCHttpResponse { StatusCode = 400 }
                    : await handler(request, token);
                return JsonSerializer.SerializeToUtf8Bytes(response);
            }, cancellationToken);
        }
    }
}
