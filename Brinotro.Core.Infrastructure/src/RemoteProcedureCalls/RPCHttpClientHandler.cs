namespace Brinotro.Core.Infrastructure.RemoteProcedureCalls;

/// <summary>
/// Message handler in the OData clients' HTTP pipeline for calls to other services; requests are
/// passed on over HTTP unchanged.
/// </summary>
public class RPCHttpClientHandler : DelegatingHandler
{
}
