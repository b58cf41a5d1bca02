/*
 * Configures the gateway in one of two modes, chosen by GatewayConfigurations.IsRPC. The pipeline
 * runs API-key authentication and claim transformation ahead of routing. In HTTP mode, each path
 * base in ServiceConfigurations gets a catch-all route that forwards through YARP to that
 * service's address. In RPC mode, no routes are mapped. Instead, a named HttpClient is registered
 * for each service, and RPCGatewayBackgroundService relays queued requests through these clients.
 * The Services property rereads the configuration section on every access.
 */
using System.Diagnostics;
using System.Net;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Service.Gateway.Authentication;
using Brinotro.Service.Gateway.Configurations;
using Brinotro.Service.Gateway.Middlewares;
using Brinotro.Service.Gateway.RemoteProcedureCalls;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Yarp.ReverseProxy.Forwarder;

namespace Brinotro.Service.Gateway;

public class Startup
{
    public Startup(IConfiguration configuration, IWebHostEnvironment environment)
    {
        Configuration = configuration;
        Environment = environment;
    }
    public IConfiguration Configuration { get; }
    public IWebHostEnvironment Environment { get; }

    /// <summary>
    /// Path base of each service → its address, from the "ServiceConfigurations" section.
    /// </summary>
    private Dictionary<string, string> Services =>
        Configuration.GetSection("ServiceConfigurations").Get<Dictionary<string, string>>() ?? new();

    public void ConfigureServices(IServiceCollection services)
    {
        var gatewayConfigurations = new GatewayConfigurations();
        // This instance is bound here because ConfigureServices must branch on IsRPC before the
        // container exists; the next line separately registers the same section as IOptions, which
        // Configure reads.
        Configuration.GetSection(nameof(GatewayConfigurations)).Bind(gatewayConfigurations);
        services.Configure<GatewayConfigurations>(Configuration.GetSection(nameof(GatewayConfigurations)));

        services.AddAuthentication(ApiKeyAuthenticationOptions.DefaultScheme)
            .AddScheme<ApiKeyAuthenticationOptions, ApiKeyAuthenticationHandler>(ApiKeyAuthenticationOptions.DefaultScheme, _ => { });
        services.AddAuthorization();

        if (gatewayConfigurations.IsRPC)
        {
            services.Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)));
            services.AddRabbitMQClient()
                .AddRPCGateway();
            foreach (var service in Services)
            {
                // The client name is the queue name, so "/Notification-api" becomes
                // "notification-api". The trailing slash on BaseAddress makes relative request
                // paths append to the service address rather than replace its last segment.
                services.AddHttpClient(RPCGatewayBackgroundService.QueueName(service.Key), client => client.BaseAddress = new Uri(service.Value.TrimEnd('/') + "/"));
            }
            // Queue names are derived from the same keys through QueueName, so every subscribed
            // queue has a client of the same name.
            services.AddHostedService(x => new RPCGatewayBackgroundService(
                x.GetRequiredService<IRPCHttpServerSubscription>(),
                x.GetRequiredService<IHttpClientFactory>(),
                Services.Keys.Select(RPCGatewayBackgroundService.QueueName).ToList(),
                x.GetRequiredService<ILogger<RPCGatewayBackgroundService>>()));
        }
        else
        {
            services.AddHttpForwarder();
        }
    }

    public void Configure(IApplicationBuilder app, IWebHostEnvironment env, ILogger<Startup> logger,
        IOptions<GatewayConfigurations> gatewayConfigurations)
    {
        logger.LogInformation("Application={Application} started. Environment={Environment}",
            env.ApplicationName, env.EnvironmentName);

        // Order matters here. Authentication must fill HttpContext.User before claim
        // transformation reads it, and routing must select the endpoint before authorization can
        // apply its RequireAuthorization policy.
        app.UseForwarder();
        app.UseAuthentication();
        app.UseClaimTransformation();
        app.UseRouting();
        app.UseAuthorization();

        // One invoker for all services; the forwarded headers are already set by UseForwarder, so
        // the request is copied as it stands.
        var httpClient = new HttpMessageInvoker(new SocketsHttpHandler
        {
            UseProxy = false,
            AllowAutoRedirect = false,
            AutomaticDecompression = DecompressionMethods.None,
            UseCookies = false,
            ActivityHeadersPropagator = new ReverseProxyPropagator(DistributedContextPropagator.Current),
            ConnectTimeout = TimeSpan.FromSeconds(15),
        });

        // In RPC mode the services are reached through their queues (RPCGatewayBackgroundService).
        if (gatewayConfigurations.Value.IsRPC)
        {
            return;
        }
        // IHttpForwarder is registered only in HTTP mode, so it must be resolved after the RPC
        // return.
        var forwarder = app.ApplicationServices.GetRequiredService<IHttpForwarder>();

        app.UseEndpoints(endpoints =>
        {
            foreach (var service in Services)
            {
                var destination = service.Value;
                // The catch-all matches every path under the service's base, for example
                // /Notification-api/api/Email. With HttpTransformer.Empty, the request path and
                // query are appended to the destination unchanged.
                endpoints.Map(service.Key + "/{**catch-all}", async httpContext =>
                {
                    var error = await forwarder.SendAsync(httpContext, destination, httpClient, ForwarderRequestConfig.Empty, HttpTransformer.Empty);
                    // SendAsync reports a failure through the returned ForwarderError rather than
                    // by throwing; the underlying exception, if there is one, is read from the
                    // error feature for the log.
                    if (error != ForwarderError.None)
                    {
                        logger.LogError(httpContext.GetForwarderErrorFeature()?.Exception,
                            "Forwarding failed. Path={Path} Destination={Destination} Error={Error}", httpContext.Request.Path, destination, error);
                    }
                }).RequireAuthorization();
            }
        });
    }
}
