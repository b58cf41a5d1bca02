/*
 * Sets up the EPRF web service's dependency injection and HTTP pipeline. ConfigureServices
 * registers health checks first, because RegisterServices adds the database check to the builder
 * that call returns. It then binds option sections, registers the EF Core context and domain
 * services, and adds controllers with OData, API versioning and OpenAPI. Configure builds a branch
 * for paths under /EPRF-api, creates the database if it is missing and maps controllers and three
 * tag-filtered health endpoints there. It then attaches the RPC server to the root pipeline. The
 * Provider connection-string entry chooses the EF Core provider for every context the container
 * builds.
 */
using System;
using System.Reflection;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Extensions;
using Brinotro.Core.Domain.Publishes;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.Filters;
using Brinotro.Core.ServiceCore.HealthChecks;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Service.EPRF.Analytics;
using Brinotro.Service.EPRF.Configurations;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.Approvals;
using Brinotro.Service.EPRF.Domain.DbContexts;
using Brinotro.Service.EPRF.Domain.Maximo;
using Brinotro.Service.EPRF.Domain.NotificationAPI;
using Brinotro.Service.EPRF.Domain.Notifications;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.UserAPI;
using Brinotro.Service.EPRF.Domain.Users;
using Brinotro.Service.EPRF.Extensions;
using Brinotro.Service.EPRF.Infrastructure;
using Brinotro.Service.EPRF.Infrastructure.Maximo;
using Brinotro.Service.EPRF.Infrastructure.Notifications;
using Brinotro.Service.EPRF.Infrastructure.Users;
using Brinotro.Service.EPRF.Infrastucture;
using Brinotro.Service.EPRF.Infrastructure.UnitOfWorks;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.HttpOverrides;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.InMemory.Infrastructure;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.SqlServer.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.OData.Edm;
using Microsoft.OData.Extensions.Client;
using Microsoft.OData.ModelBuilder;
using MySql.EntityFrameworkCore.Infrastructure;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using NSwag.AspNetCore;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormMaximoStatusCheckServices;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices;

namespace Brinotro.Service.EPRF
{
    /// <summary>
    /// The host calls ConfigureServices before Configure, so every service that Configure's
    /// parameters ask for must be registered by then.
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// Group 1 captures "Database=" and group 2 captures the name up to the next semicolon.
        /// Only RegisterServices uses it. The match is case-sensitive, so a "database=" key is left
        /// unchanged.
        /// </summary>
        private string DatabaseRegex = @"(Database=)([^;]+)";
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }
        public IWebHostEnvironment Environment { get; }

        /// <summary>
        /// RegisterHealthChecks must run before RegisterServices, because RegisterServices adds the
        /// database check to the builder returned here.
        /// </summary>
        public void ConfigureServices(IServiceCollection services)
        {
            var healthChecksBuilder = RegisterHealthChecks(services);
            RegisterConfigurations(services);
            RegisterServices(services, healthChecksBuilder);

            // BrinotroExceptionFilter applies to every controller action, and enums are read and
            // written as strings. OData routes sit under the "odata" prefix and use the model from
            // GetEdmModel. SetMaxTop(null) puts no upper limit on $top.
            services.AddControllers(options => options.Filters.Add<BrinotroExceptionFilter>())
                .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()))
                .AddOData(options => options
                    .AddRouteComponents("odata", GetEdmModel())
                    .Select().Filter().OrderBy().Expand().Count().SetMaxTop(null));
            // Requests that carry no version are served as version 1.0.
            services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
            }).AddMvc();
            services.AddOpenApiDocument(config => config.Title = "EPRF API");
            // These options take effect only where UseForwardedHeaders runs, which is inside the
            // /EPRF-api branch.
            services.Configure<ForwardedHeadersOptions>(options =>
                options.ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedProto | ForwardedHeaders.XForwardedHost);
        }

        /// <summary>
        /// The host resolves these parameters from the container once, when it builds the pipeline.
        /// </summary>
        public void Configure(
        IApplicationBuilder builder,
        IWebHostEnvironment env,
        ILogger<Startup> logger,
        EPRFDbContext EPRFDbContext,
        Brinotro.Core.Domain.ServicePipelines.IServicePipeline servicePipeline)
        {
            // Map removes the /EPRF-api prefix from Path and adds it to PathBase, so /health,
            // /redoc and the odata routes below are relative to it. The lambda runs once while the
            // branch is built, so the log line and EnsureCreated run at startup, not for each
            // request.
            builder.Map("/EPRF-api", app =>
            {
                logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}", env.ApplicationName, Assembly.GetEntryAssembly().GetName().Version, env.EnvironmentName);
                app.UseForwardedHeaders();
                // EnsureCreated creates the database and schema only if the database does not
                // exist yet. It does not change the schema of a database that already exists.
                EPRFDbContext.Database.EnsureCreated();


                if (env.IsDevelopment())
                {
                    app.UseDeveloperExceptionPage();
                }
                // The document is served at its default /swagger/v1/swagger.json path, which the
                // ReDoc DocumentPath below points to. Swagger UI sorts operations by HTTP method.
                app.UseOpenApi();
                app.UseSwaggerUi(config => config.OperationsSorter = "method");
                app.UseReDoc(config =>
                {
                    config.Path = "/redoc";
                    config.DocumentPath = "/swagger/v1/swagger.json";
                });


                // UseUserIdentity sits between routing and endpoints, so it runs after a route is
                // matched and before the endpoint executes.
                app.UseRouting();
                app.UseUserIdentity();

                app.UseEndpoints(endpoints =>
                {
                    endpoints.MapControllers();
                    // /health runs every registered check. /health/ready runs the checks tagged
                    // "ready": the OK check, plus the database check when the provider is MSSQL or
                    // PostgreSQL. /health/ok runs only the OK check.
                    endpoints.MapHealthChecks("/health", new HealthCheckOptions
                    {
                        Predicate = _ => true,
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions()
                    {
                        Predicate = check => check.Tags.Contains("ready"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions()
                    {
                        Predicate = check => check.Tags.Contains("ok"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                });

            });

            // This is registered on the root builder after the branch, so it is not under the
            // /EPRF-api prefix.
            builder.UseRPCServer(servicePipeline);
        }

        /// <summary>
        /// Each entity set is named after its type, and these names become the OData URL segments
        /// under /odata. The convention builder infers keys and properties from the CLR types.
        /// AddOData calls this method once.
        /// </summary>
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>("PurchaseRequisitionForm");
            builder.EntitySet<Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm>("YearlyPurchaseRequisitionForm");
            builder.EntitySet<Brinotro.Service.EPRF.Analytics.DailyPurchaseRequisitionFormView>("DailyPurchaseRequisitionFormView");
            builder.EntitySet<Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisitionFormView>("MonthlyPurchaseRequisitionFormView");

            builder.EntitySet<Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView>("DailyDepartmentPurchaseRequisitionFormView");
            builder.EntitySet<Brinotro.Service.EPRF.Analytics.MonthlyDepartmentPurchaseRequisitionFormView>("MonthlyDepartmentPurchaseRequisitionFormView");

            builder.EntitySet<Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm>("YearlyDepartmentPurchaseRequisitionForm");

            builder.EntitySet<Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration>("DesignatedApproverConfiguration");

            return builder.GetEdmModel();
        }

        /// <summary>
        /// The provider name is matched case-insensitively. MSSQL and PostgreSQL also add a check
        /// named "Database connection"; MySQL and InMemory add none. Any other value configures
        /// nothing and returns the options unchanged. For InMemory, the connection string is used
        /// as the database name. The timeout is read from configuration on every call, so a
        /// TimeoutInSeconds of 5 gives a 5-second limit. For PostgreSQL, the data source has
        /// dynamic JSON enabled.
        /// </summary>
        private DbContextOptionsBuilder ConfigureSqlProvider(string provider, string connectionString, DbContextOptionsBuilder options, IHealthChecksBuilder healthChecksBuilder)
        {
            var healthChecksConfigs = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
            var timeout = TimeSpan.FromSeconds(healthChecksConfigs.TimeoutInSeconds);
            if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                //Start MSSQL
                options.UseSqlServer(connectionString);
                healthChecksBuilder.AddSqlServer(connectionString: connectionString,
                    name: "Database connection",
                    tags: new[] { "ready", "live" },
                    timeout: timeout,
                    failureStatus: HealthStatus.Unhealthy);
                //End MSSQL
            }
            else if (provider.Equals("MYSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                //Start MYSQL
                options.UseMySQL(connectionString);
                //End MYSQL
            }
            else if (provider.Equals("InMemory", StringComparison.InvariantCultureIgnoreCase))
            {
                //Start InMemory
                options.UseInMemoryDatabase(connectionString);
                //End InMemory
            }
            else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                //Start PostgreSQL
                options.UseNpgsql(connectionString, npgsql => npgsql.ConfigureDataSource(dataSource => dataSource.EnableDynamicJson()));
                // This check passes when "SELECT 1;" runs within the timeout; otherwise it reports
                // Unhealthy.
                healthChecksBuilder.AddNpgSql(connectionString: connectionString,
                   name: "Database connection",
                   healthQuery: "SELECT 1;",
                   tags: new[] { "ready", "live" },
                   timeout: timeout,
                   failureStatus: HealthStatus.Unhealthy);
                //End PostgreSQL
            }
            // The options are returned so that the AddDbContext lambda can chain
            // UseQueryTrackingBehavior onto them.
            return options;
        }

        /// <summary>
        /// Each section is bound by its class name to the matching options type, so configuration
        /// keys must use those exact names.
        /// </summary>
        private IServiceCollection RegisterConfigurations(IServiceCollection services)
        {
            services.Configure<RequestHostSettingConfigurations>(Configuration.GetSection(nameof(RequestHostSettingConfigurations)));
            services.Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)));
            services.Configure<NotificationConfigurations>(Configuration.GetSection(nameof(NotificationConfigurations)));
            services.Configure<MaximoWebServiceClientConfigurations>(Configuration.GetSection(nameof(MaximoWebServiceClientConfigurations)));
            services.Configure<EnvironmentConfigurations>(Configuration.GetSection(nameof(EnvironmentConfigurations)));
            services.Configure<BackgroundServiceConfigurations>(Configuration.GetSection(nameof(BackgroundServiceConfigurations)));
            return services;
        }

        /// <summary>
        /// Binds settings, derives the connection string and registers the context, the domain
        /// services, the HTTP clients and, unless disabled, the background services.
        /// </summary>
        private IServiceCollection RegisterServices(IServiceCollection services, IHealthChecksBuilder healthChecksBuilder)
        {
            var environmentSettings = Configuration.BindObject<EnvironmentConfigurations>(new EnvironmentConfigurations());

            // Both values come from the ConnectionStrings section. Provider must be present,
            // because ConfigureSqlProvider calls Equals on it.
            var connectionString = Configuration.GetConnectionString("Database");
            var provider = Configuration.GetConnectionString("Provider");

            if (environmentSettings.IsAddEnvironmentPostFix)
            {
                // Every match has "-" and the environment name appended to the database name. For
                // example, "Server=s;Database=eprf;" in Staging becomes
                // "Server=s;Database=eprf-Staging;". Text without a match is left unchanged, and a
                // null connection string makes Regex.Replace throw.
                connectionString = Regex.Replace(connectionString, DatabaseRegex, m => m.Groups[1].Value + m.Groups[2].Value + "-" + Environment.EnvironmentName);
            }
            // The database health check is registered once here, before the provider is built. Both the
            // context and its options are scoped, so ConfigureSqlProvider runs again each time a scope
            // builds a context; it gets a throwaway health-check builder so no check is registered again.
            ConfigureSqlProvider(provider, connectionString, new DbContextOptionsBuilder(), healthChecksBuilder);
            // TrackAll makes queries track the entities they return, so changes to them are saved
            // by SaveChanges without attaching them first.
            services.AddDbContext<EPRFDbContext>(options => ConfigureSqlProvider(provider, connectionString, options, new ServiceCollection().AddHealthChecks())
                .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll),
            contextLifetime: ServiceLifetime.Scoped,
            optionsLifetime: ServiceLifetime.Scoped
            );

            // These are snapshots read once at startup, so later changes to the configuration do
            // not reach them.
            var notificationConfigurations = Configuration.BindObject<NotificationConfigurations>(new NotificationConfigurations());
            var emailConfigurations = Configuration.BindObject<EmailConfigurations>(new EmailConfigurations());
            var userConfigurations = Configuration.BindObject<UserConfigurations>(new UserConfigurations());
            var maximoStatusCheckConfigurations = Configuration.BindObject<ScheduleConfigurations>(new ScheduleConfigurations());
            var backgroundConfigurations = Configuration.BindObject<BackgroundServiceConfigurations>(new BackgroundServiceConfigurations());

            // The two IUnitOfWork interfaces are separate scoped registrations of UnitOfWork, so
            // one scope gives a different instance for each interface.
            services.AddScoped<Service.EPRF.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
            .AddScoped<Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
            .AddScoped<PurchaseRequisitionForm>()
            .AddUnitGenericService()
            .AddGenericService()
            .AddODataGenericService()
            .AddRabbitMQClient()
            .AddUserIdentity()
            .AddHttpContextAccessor()
            .AddScoped<IHandler<PurchaseRequisitionForm>, PurchaseRequisitionFormHandler>()
            .AddRPCServer(configure =>
            {
                // The queue name "eprf-api" is passed to the RPC server setup.
                configure.WithQueueName("eprf-api");
            })
            .AddScoped<INotificationUnitOfWork, NotificationUnitOfWork>()
            .AddSingleton(Microsoft.Extensions.Options.Options.Create(notificationConfigurations))
            .AddSingleton(Microsoft.Extensions.Options.Options.Create(emailConfigurations))
            .AddODataHttpClient("NotificationUnitOfWork")
            .AddSingleton(Microsoft.Extensions.Options.Options.Create(userConfigurations))
            .AddSingleton(Microsoft.Extensions.Options.Options.Create(maximoStatusCheckConfigurations))
            .AddScoped<IUserUnitOfWork, UserUnitOfWork>()
            .AddODataHttpClient("UserUnitOfWork")
            .AddScoped<IMaximoService, MaximoService>()
            .AddScoped<IApproverService, ApproverService>()
            .AddScoped<IUserService, UserService>()
            .AddHttpClient<IUserAPIClient, Infrastructure.Users.UserAPIClient>().Services
            .AddScoped<IMaximoClient, MaximoWebServiceClient>()
            .AddSingleton<IAnalyticService, AnalyticService>()
            .AddScoped<INotificationService, NotificationService>()
            .AddHttpClient<Domain.NotificationAPI.INotificationAPIClient, Infrastructure.Notifications.NotificationAPIClient>().Services
            .AddMemoryCache();


            // When IsDisabled is true, neither hosted service is registered and neither starts
            // with the host.
            if (!backgroundConfigurations.IsDisabled)
            {
                services.AddHostedService<PurchaseRequisitionFormMaximoStatusCheckService>();
                services.AddHostedService<PurchaseRequisitionFormRequiredDateCheckService>();
            }

            // This is a second IHandler<PurchaseRequisitionForm> registration. Resolving
            // IEnumerable of the handler yields both handlers in registration order, while a
            // single resolution returns this singleton, because it was registered last.
            services.AddSingleton(typeof(IHandler<PurchaseRequisitionForm>), typeof(ObjectUpdatedPublishingHandler<PurchaseRequisitionForm>));
            services.Configure<Brinotro.Core.Domain.Publishes.ExchangeConfigurations>(Configuration.GetSection("ExchangeConfigurations"));

            // Registering this provider makes code-page encodings available to
            // Encoding.GetEncoding on .NET, which otherwise ships only a few built-in encodings.
            // The registration is process-wide.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            return services;
        }

        /// <summary>
        /// The OK check carries the "ok", "ready" and "live" tags, so each of the three health
        /// endpoints runs at least this check. Its timeout uses the same configured seconds as the
        /// database check.
        /// </summary>
        private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
        {
            var healthChecksConfigs = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
            var timeout = TimeSpan.FromSeconds(healthChecksConfigs.TimeoutInSeconds);

            return services.AddHealthChecks()
                .AddCheck<OkHealthCheck>("OK checking",
                    tags: new[] { "ok", "ready", "live" },
                    timeout: timeout,
                    failureStatus: HealthStatus.Unhealthy);
        }


    }
}
