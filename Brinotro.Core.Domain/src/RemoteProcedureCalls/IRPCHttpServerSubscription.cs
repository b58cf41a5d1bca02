namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    public interface IRPCHttpServerSubscription
    {
        /// <summary>
        /// Starts answering the HTTP requests that arrive on the queue with the handler's responses.
        /// </summary>
        Task SubscribeAsync(string queueName, Func<RPCHttpRequest, CancellationToken, Task<RPCHttpResponse>> handler, CancellationToken cancellationToken = default);
    }
}
