/*
 * Registers OData units of work for the notification, SOLBERA_ILMS and user back ends. Each Add
 * method binds its configuration section, registers the unit of work under its own interface and
 * as a keyed IUnitOfWork, then sets up a named OData HTTP client whose name equals that key,
 * returning the builder so callers can add more handlers.
 */
using Brinotro.Core.Clients.Handlers;
using Brinotro.Core.Clients.SOLBERA_ILMS;
using Brinotro.Core.Clients.Notifications;
using Brinotro.Core.Clients.Users;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Core.Clients.Extensions
{
    public static class ODataExtensions
    {
        public static IHttpClientBuilder AddNotificationOData(this IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<NotificationConfigurations>(configuration.GetSection("NotificationConfigurations"));

            // These are two separate scoped registrations, so within one scope resolving the
            // interface and resolving the keyed IUnitOfWork give two different instances.
            return services.AddScoped<INotificationUnitOfWork, NotificationUnitOfWork>()
                .AddKeyedScoped<IUnitOfWork, NotificationUnitOfWork>("NotificationUnitOfWork")
                .AddODataHttpClient("NotificationUnitOfWork");
        }
        public static IHttpClientBuilder AddSOLBERA_ILMSOData(this IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<SOLBERA_ILMSConfigurations>(configuration.GetSection("SOLBERA_ILMSConfigurations"));

            return services.AddScoped<IMETG_ILMSUnitOfWork, SOLBERA_ILMSUnitOfWork>()
                .AddKeyedScoped<IUnitOfWork, SOLBERA_ILMSUnitOfWork>("SOLBERA_ILMSUnitOfWork")
                .AddODataHttpClient("SOLBERA_ILMSUnitOfWork");
        }
        public static IHttpClientBuilder AddUserOData(this IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<UserConfigurations>(configuration.GetSection("UserConfigurations"));

            return services.AddScoped<IUserUnitOfWork, UserUnitOfWork>()
                .AddKeyedScoped<IUnitOfWork, UserUnitOfWork>("UserUnitOfWork")
                .AddODataHttpClient("UserUnitOfWork");
        }

        /// <summary>
        /// The name must match the one the unit of work passes to CreateClient so that its client
        /// gets this pipeline; CreateActivityHandler is added first, so it is the outer handler and
        /// sees each request before ODataEnumHandler does.
        /// </summary>
        public static IHttpClientBuilder AddODataHttpClient(this IServiceCollection services, string name)
        {
            return services.AddODataClient(name)
                .AddHttpClient()
                .AddHttpMessageHandler<CreateActivityHandler>()
                .AddHttpMessageHandler<ODataEnumHandler>();
        }
    }
}
