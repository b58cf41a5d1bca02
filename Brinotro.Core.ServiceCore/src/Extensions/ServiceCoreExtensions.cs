using Brinotro.Core.Domain.Identities;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Core.ServiceCore.Extensions
{
    public static class ServiceCoreExtensions
    {
        /// <summary>
        /// One UserIdentity per request scope, resolved both as itself and as IUserIdentity, so the
        /// middleware fills the same object the services read.
        /// </summary>
        public static IServiceCollection AddUserIdentity(this IServiceCollection services)
        {
            return services
                .AddScoped<UserIdentity>()
                .AddScoped<IUserIdentity>(serviceProvider => serviceProvider.GetRequiredService<UserIdentity>());
        }

        public static IApplicationBuilder UseUserIdentity(this IApplicationBuilder app)
        {
            return app.UseMiddleware<UserIdentityMiddleware>();
        }

        public static IApplicationBuilder UseRequestHostSetting(this IApplicationBuilder app)
        {
            return app.UseMiddleware<RequestHostSettingMiddleware>();
        }

        /// <summary>
        /// Binds the configuration section named after T onto the given object and returns it.
        /// </summary>
        public static T BindObject<T>(this IConfiguration configuration, T obj)
        {
            configuration.GetSection(typeof(T).Name).Bind(obj);
            return obj;
        }
    }
}
