/*
 * Registers a named OData client whose HttpClient sends each outgoing request through a user
 * identity handler and then an RPC handler.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Infrastructure.RemoteProcedureCalls;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.CentralizedDatabaseSystem.Extensions
{
    public static class ODataClientExtensions
    {
        public static IServiceCollection AddODataHttpClient(this IServiceCollection services, string name)
        {
            // AddHttpMessageHandler resolves each handler from the container, so the two AddScoped
            // registrations are required. The handler added first runs outermost, and the service
            // collection is returned for further chaining.
            return services.AddODataClient(name)
                        .AddHttpClient()
                        .AddHttpMessageHandler<UserIdentityHttpHandler>()
                        .AddHttpMessageHandler<RPCHttpClientHandler>()
                        .Services
                        .AddScoped<RPCHttpClientHandler>()
                        .AddScoped<UserIdentityHttpHandler>();
        }
    }
}
