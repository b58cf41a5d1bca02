/*
 * Registers a named OData client whose HTTP pipeline passes each request through two delegating
 * handlers. It also registers those handler types as scoped services so the client factory can
 * resolve them.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Infrastructure.RemoteProcedureCalls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.ManagementOfChange.Extensions
{
    public static class ODataClientExtensions
    {
        public static IServiceCollection AddODataHttpClient(
            this IServiceCollection services,
            string name)
        {
            // Handlers run in the order they are added, so UserIdentityHttpHandler wraps
            // RPCHttpClientHandler on outgoing requests. .Services steps back to the collection so
            // the handlers can be registered and the collection returned for chaining.
            return services
                .AddODataClient(name)
                .AddHttpClient()
                .AddHttpMessageHandler<UserIdentityHttpHandler>()
                .AddHttpMessageHandler<RPCHttpClientHandler>()
                .Services
                .AddScoped<RPCHttpClientHandler>()
                .AddScoped<UserIdentityHttpHandler>();
        }
    }
}
