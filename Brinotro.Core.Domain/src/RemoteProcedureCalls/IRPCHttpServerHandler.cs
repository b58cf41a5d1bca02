/*
 * Declares the single call that turns an RPC request into a response.
 */
namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    public interface IRPCHttpServerHandler
    {
        Task<RPCHttpResponse> HandleAsync(RPCHttpRequest request, CancellationToken cancellationToken = default);
    }
}
