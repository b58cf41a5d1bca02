/*
 * Registers the domain layer's services in a Microsoft dependency-injection container, and wires
 * an application's middleware into the RPC server pipeline. Each Add method appends descriptors
 * and returns the same collection for chaining. Several methods register the same handler factory
 * or RPC subscription, so calling more than one adds duplicate descriptors, and resolving a single
 * service takes the last one. Audit-trail and publisher handlers stack, so both appear when all
 * handlers of a type are resolved.
 */
using System.Reflection;
using Brinotro.Core.Domain.AuditTrails;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Mediators;
using Brinotro.Core.Domain.Publishes;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Domain.ServicePipelines;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Core.Domain.Extensions;

public static class DomainExtensions
{
    public static IServiceCollection AddUnitGenericService(this IServiceCollection serviceCollection)
    {
        // The factory is registered in each generic-service and audit method, so any one of them
        // works when called alone.
        serviceCollection.AddScoped(typeof(IHandlerFactory<>), typeof(HandlerFactory<>));

        return serviceCollection.AddScoped(typeof(IUnitGenericService<,>), typeof(UnitGenericService<,>));
    }

    public static IServiceCollection AddGenericService(this IServiceCollection serviceCollection)
    {
        serviceCollection.AddScoped(typeof(IHandlerFactory<>), typeof(HandlerFactory<>));

        return serviceCollection.AddScoped(typeof(IGenericService<>), typeof(GenericService<>));
    }

    public static IServiceCollection AddAuditTrail(this IServiceCollection serviceCollection)
    {
        serviceCollection.AddScoped(typeof(IHandlerFactory<>), typeof(HandlerFactory<>));
        // The two interfaces are separate descriptors, so within one scope each interface gets its
        // own AuditTrailHandler instance.
        serviceCollection.AddScoped(typeof(IHandler<>), typeof(AuditTrailHandler<>));
        return serviceCollection.AddScoped(typeof(ICollectionHandler<>), typeof(AuditTrailHandler<>));
    }

    public static IServiceCollection AddRPCGateway(this IServiceCollection serviceCollection)
    {
        // The typed HttpClient registration makes RPCHttpServerHandler transient and gives it an
        // injected HttpClient.
        serviceCollection.AddSingleton<IRPCHttpServerSubscription, RPCHttpServerSubscription>()
            .AddHttpClient<IRPCHttpServerHandler, RPCHttpServerHandler>();

        return serviceCollection;
    }

    public static IServiceCollection AddRPCServer(
        this IServiceCollection serviceCollection,
        Action<RPCServerBackgroundServiceConfigurations>? configure = null)
    {
        // configure runs here, at registration time, not when the host starts. The hosted service
        // receives this one captured instance.
        var rpcServerBackgroundServiceConfigurations = new RPCServerBackgroundServiceConfigurations();
        configure?.Invoke(rpcServerBackgroundServiceConfigurations);

        serviceCollection.AddSingleton<IServicePipeline, ServicePipeline>()
            .AddSingleton<IRPCHttpServerSubscription, RPCHttpServerSubscription>()
            .AddHostedService(x => new RPCServerBackgroundService(
                x,
                x.GetRequiredService<ILogger<RPCServerBackgroundService>>(),
                x.GetRequiredService<IRPCHttpServerSubscription>(),
                x.GetRequiredService<IServicePipeline>(),
                rpcServerBackgroundServiceConfigurations)
            )
            .AddScoped<IRPCHttpServerHandler, RPCRequestHandler>();

        return serviceCollection;
    }

    public static void UseRPCServer(this IApplicationBuilder applicationBuilder, IServicePipeline servicePipeline)
    {
        // Build composes only the middleware added so far, so call this after the middleware
        // pipeline is fully set up.
        servicePipeline
            .InjectRequestDelegate(applicationBuilder.Build());
    }

    public static IServiceCollection AddObjectUpdatedPublisher(
        this IServiceCollection serviceCollection,
        IConfiguration configuration)
    {
        // These handlers are singletons, unlike the scoped audit trail handlers, and are added
        // alongside any existing IHandler registrations.
        serviceCollection.AddSingleton(typeof(IHandler<>), typeof(ObjectUpdatedPublishingHandler<>));
        serviceCollection.AddSingleton(typeof(ICollectionHandler<>), typeof(ObjectUpdatedPublishingHandler<>));
        // Binds the configuration section named ExchangeConfigurations to options.
        serviceCollection.Configure<ExchangeConfigurations>(
            configuration.GetSection(nameof(ExchangeConfigurations)));

        return serviceCollection;
    }

    public static IServiceCollection AddScopedMediator(
        this IServiceCollection serviceCollection,
        Assembly? domainAssembly)
    {
        serviceCollection.AddMediatR(cfg =>
        {
            // A null assembly skips only the caller's handlers. This library's own handlers are
            // still scanned below.
            if (domainAssembly != null)
                cfg.RegisterServicesFromAssembly(domainAssembly);

            cfg.RegisterServicesFromAssembly(typeof(DomainExtensions).Assembly);
        });

        serviceCollection.AddScoped<IScopedMediator, ScopedMediator>();

        return serviceCollection;
    }
}
