/*
 * Registers a named OData client whose HttpClient sends each request through
 * UserIdentityHttpHandler and then RPCHttpClientHandler, since handlers added first wrap those
 * added later. Both handlers are registered as scoped so the factory can resolve them.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Infrastructure.RemoteProcedureCalls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.EPRF.Extensions
{
    public static class ODataClientExtensions
    {
        public static IServiceCollection AddODataHttpClient(this IServiceCollection services, string name)
        {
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
