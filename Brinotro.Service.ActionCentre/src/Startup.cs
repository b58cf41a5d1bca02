/*
 * Configures the Action Centre web host. ConfigureServices builds the health-check builder first,
 * then binds option sections, then registers the database contexts, units of work, messaging and
 * remote clients. It passes the builder along so that a database check can join the always-healthy
 * one when PostgreSQL is the provider. Configure serves the pipeline only under the
 * /ActionCentre-api path: routing, then the caller-identity middleware, then three health
 * endpoints that differ only in which check tags they run. The Provider connection string selects
 * one database provider for both the main and the migration context.
 */
using System;
using System.Reflection;
using Brinotro.Core.Clients.CentralizedDatabaseSystems;
using Brinotro.Core.Clients.EPRFAPI;
using Brinotro.Core.Clients.EPRFs;
using Brinotro.Core.Clients.ManagementOfChanges;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.HealthChecks;
using Brinotro.Service.ActionCentre.Domain.Configurations;
using Brinotro.Service.ActionCentre.Domain.DbContexts;
using Brinotro.Service.ActionCentre.Domain.Migrations;
using Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices;
using Brinotro.Service.ActionCentre.Domain.Services;
using Brinotro.Service.ActionCentre.Domain.UnitOfWorks;
using Brinotro.Service.ActionCentre.Infrastructure.UnitOfWorks;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.ActionCentre
{
    /// <summary>
    /// Start of the Action Centre: the status-history store and its start-up migration, the
    /// object-updated subscribers, and the OData/REST clients of the EPRF, MOC and CDS services
    /// that IActionCentreService reads. It has no controllers; HTTP serves only the health checks.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }
        public IWebHostEnvironment Environment { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            // This runs before RegisterServices because that method adds the PostgreSQL check to
            // the builder returned here.
            var healthChecksBuilder = RegisterHealthChecks(services);
            RegisterConfigurations(services);
            RegisterServices(services, healthChecksBuilder);
        }

        public void Configure(IApplicationBuilder builder, IWebHostEnvironment env, ILogger<Startup> logger)
        {
            // Requests whose path starts with /ActionCentre-api enter this branch with that prefix
            // moved from Path to PathBase, so the endpoints below answer at
            // /ActionCentre-api/health and so on; no other path has an endpoint.
            builder.Map("/ActionCentre-api", app =>
            {
                // The branch delegate runs once while the pipeline is built, so this is logged at
                // startup, not on each request.
                logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}", env.ApplicationName, Assembly.GetEntryAssembly().GetName().Version, env.EnvironmentName);

                app.UseRouting();
                // Placed after routing and before the endpoints, so the identity is filled in
                // before any endpoint runs.
                app.UseUserIdentity();

                app.UseEndpoints(endpoints =>
                {
                    // A predicate of true runs every registered check: the OK check and, with
                    // PostgreSQL, the database check. The UI writer returns a per-check JSON
                    // report.
                    endpoints.MapHealthChecks("/health", new HealthCheckOptions
                    {
                        Predicate = _ => true,
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    // Runs the checks tagged ready: the OK check and, when it is registered, the
                    // database check.
                    endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions()
                    {
                        Predicate = check => check.Tags.Contains("ready"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    // Only the OK check carries the ok tag, so this endpoint never touches the
                    // database.
                    endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions()
                    {
                        Predicate = check => check.Tags.Contains("ok"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                });
            });
        }

        /// <summary>
        /// PostgreSQL, or InMemory (which the status-history migration skips).
        /// </summary>
        private static DbContextOptionsBuilder ConfigureSqlProvider(string provider, string connectionString, DbContextOptionsBuilder options)
        {
            // Names compare without regard to case, so postgresql works too; any other value adds
            // no provider to the options.
            if (provider.Equals("InMemory", StringComparison.InvariantCultureIgnoreCase))
            {
                // The connection string serves as the in-memory database name, so the main and
                // migration contexts stay separate stores when their strings differ.
                options.UseInMemoryDatabase(connectionString);
            }
            else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseNpgsql(connectionString);
            }
            return options;
        }

        private IServiceCollection RegisterConfigurations(IServiceCollection services)
        {
            // Each options class binds the configuration section of the same name, and the values
            // are read whenever IOptions of that type is resolved.
            services.Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)));
            services.Configure<PurchaseRequisitionFormRabbitMQConfigurations>(Configuration.GetSection(nameof(PurchaseRequisitionFormRabbitMQConfigurations)));
            services.Configure<BaseUrlConfiguration>(Configuration.GetSection(nameof(BaseUrlConfiguration)));
            services.Configure<EPRFConfigurations>(Configuration.GetSection(nameof(EPRFConfigurations)));
            services.Configure<ManagementOfChangeConfigurations>(Configuration.GetSection(nameof(ManagementOfChangeConfigurations)));
            services.Configure<CentralizedDatabaseSystemConfigurations>(Configuration.GetSection(nameof(CentralizedDatabaseSystemConfigurations)));
            return services;
        }

        private IServiceCollection RegisterServices(IServiceCollection services, IHealthChecksBuilder healthChecksBuilder)
        {
            // GetConnectionString reads the ConnectionStrings section; for example, the provider
            // name comes from ConnectionStrings:Provider.
            var connectionString = Configuration.GetConnectionString("Database");
            var connectionMigrationString = Configuration.GetConnectionString("MigrationDatabase");
            var provider = Configuration.GetConnectionString("Provider");

            // These lambdas run later, when a context's options are built; both contexts share the
            // provider but not the connection string.
            services.AddDbContext<ActionCentreDbContext>(options => ConfigureSqlProvider(provider, connectionString, options));
            services.AddDbContext<ActionCentreMigrationDBContext>(options => ConfigureSqlProvider(provider, connectionMigrationString, options));
            // Provider must be present, because a missing value makes this call throw during
            // registration.
            if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                // This is the same section RegisterHealthChecks binds; with TimeoutInSeconds 5,
                // the database check is abandoned and reported Unhealthy after 5 seconds.
                var healthChecksConfigs = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
                // Tagged ready and live, so /health and /health/ready include this check but
                // /health/ok does not; SELECT 1 only proves that the server answers.
                healthChecksBuilder.AddNpgSql(connectionString: connectionString,
                   name: "Database connection",
                   healthQuery: "SELECT 1;",
                   tags: new[] { "ready", "live" },
                   timeout: TimeSpan.FromSeconds(healthChecksConfigs.TimeoutInSeconds),
                   failureStatus: HealthStatus.Unhealthy);
            }

            // The status-history store: its own unit of work, and the core one that backs
            // IGenericService<StatusHistory>.
            services.AddScoped<Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
                .AddScoped<Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
                .AddScoped<IMigrationUnitOfWork, MigrationUnitOfWork>()
                .AddGenericService()
                .AddODataGenericService()
                .AddUnitGenericService()
                .AddUserIdentity()
                .AddHttpContextAccessor()
                .AddScoped<IMigrationManager, MigrationManager>()
                .AddHostedService<MigrationBackgroundService>();

            // Object-updated messages: the shared client for the CDS and MOC exchanges, and the
            // purchase requisition client with its own RabbitMQ settings.
            services.AddRabbitMQClient()
                .AddSingleton<IPurchaseRequisitionFormMessageQueueClient, PurchaseRequisitionFormMessageQueueClient>()
                .AddScoped<IObjectUpdateSubscriptionService, ObjectUpdateSubscriptionService>()
                .AddHostedService<ObjectUpdateSubscriptionBackgroundService>();

            // The records awaiting action, read from the EPRF, MOC and CDS services.
            services.AddScoped<IActionCentreService, ActionCentreService>()
                .AddScoped<IEPRFUnitOfWork, EPRFUnitOfWork>()
                .AddScoped<IManagementOfChangeUnitOfWork, ManagementOfChangeUnitOfWork>()
                .AddScoped<ICentralizedDatabaseSystemUnitOfWork, CentralizedDatabaseSystemUnitOfWork>()
                .AddScoped<IEPRFService, EPRFService>()
                .AddHttpClient<IEPRFAPIClient, Brinotro.Core.Clients.EPRFs.EPRFAPIClient>();
            // One named OData client setting per remote unit of work, each sending through an
            // HttpClient from the factory.
            services.AddODataClient("EPRFUnitOfWork").AddHttpClient();
            services.AddODataClient("ManagementOfChangeUnitOfWork").AddHttpClient();
            services.AddODataClient("CentralizedDatabaseSystemUnitOfWork").AddHttpClient();

            return services;
        }

        private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
        {
            // Binds HealthChecksConfigurations onto a fresh object; a value of 30 gives each check
            // a 30-second limit.
            var healthChecksConfigs = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
            var timeout = TimeSpan.FromSeconds(healthChecksConfigs.TimeoutInSeconds);

            // The OK check carries all three tags, so every health endpoint runs it and at least
            // one check always exists.
            return services.AddHealthChecks()
                .AddCheck<OkHealthCheck>("OK checking",
                    tags: new[] { "ok", "ready", "live" },
                    timeout: timeout,
                    failureStatus: HealthStatus.Unhealthy);
        }
    }
}
