using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Infrastructure.RemoteProcedureCalls;
using Brinotro.Service.Report.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.Report.Extensions
{
    public static class ODataClientExtensions
    {
        /// <summary>
        /// Registers a named OData client whose requests carry the caller's identity, lose their
        /// "/System.ToString()" segments (ODataEnumHandler) and go through RPCHttpClientHandler, in
        /// that order. Startup registers ODataEnumHandler and RPCHttpClientHandler.
        /// </summary>
        public static IServiceCollection AddODataHttpClient(this IServiceCollection services, string name)
        {
            return services.AddODataClient(name)
                .AddHttpClient()
                .AddHttpMessageHandler<UserIdentityHttpHandler>()
                .AddHttpMessageHandler<ODataEnumHandler>()
                .AddHttpMessageHandler<RPCHttpClientHandler>()
                .Services
                .AddScoped<UserIdentityHttpHandler>();
        }
    }
}
