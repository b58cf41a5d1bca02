/*
 * Sets up the ASP.NET Core host for the service. ConfigureServices builds the health-check set
 * first, then binds option sections. Next it registers the database context, domain services,
 * handlers, the RPC server and the hosted service, then adds controllers with OData, API
 * versioning and OpenAPI. Configure mounts the HTTP pipeline under the "/ManagementOfChange-api"
 * prefix, makes sure the database exists, serves the API documents, and maps controllers and three
 * health endpoints that filter checks by tag. The RPC server is attached to the root pipeline
 * outside that prefix. The health-checks builder from RegisterHealthChecks is passed into
 * RegisterServices so the database check joins the same set.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Publishes;
using Brinotro.Core.Domain.OData.Extensions;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.Filters;
using Brinotro.Core.ServiceCore.HealthChecks;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Service.ManagementOfChange.Configurations;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChangeWatchService;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.Migrations;
using Brinotro.Service.ManagementOfChange.Domain.NotificationAPI;
using Brinotro.Service.ManagementOfChange.Domain.Notifications;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Brinotro.Service.ManagementOfChange.Domain.ReportAPI;
using Brinotro.Service.ManagementOfChange.Domain.Reports;
using Brinotro.Service.ManagementOfChange.Domain.SCEElements;
using Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.Users;
using Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers;
using Brinotro.Service.ManagementOfChange.Extensions;
using Brinotro.Service.ManagementOfChange.Infrastructure.Notifications;
using Brinotro.Service.ManagementOfChange.Infrastructure.Reports;
using Brinotro.Service.ManagementOfChange.Infrastructure.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.DbContexts;
using Brinotro.Service.ManagementOfChange.Infrastructure.Users;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.HttpOverrides;
using Asp.Versioning;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using HealthChecks.UI.Client;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using NSwag.AspNetCore;
using NSwag.Examples;
using NSwag.Generation.AspNetCore;
using NSwag.Generation.Processors.Security;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;


namespace Brinotro.Service.ManagementOfChange;

public class Startup
{
    /// <summary>
    /// Group 1 captures "Database=" and group 2 captures the name up to the next semicolon, so the
    /// name can be suffixed in RegisterServices.
    /// </summary>
    private string ConnectionStringDatabaseRegex
        = "(Database=)([^;]+)";

    /// <summary>
    /// The environment is kept because its name becomes the database-name suffix when
    /// IsAddEnvironmentPostFix is on.
    /// </summary>
    public Startup(IConfiguration configuration, IWebHostEnvironment environment)
    {
        Configuration = configuration;
        Environment = environment;
    }
    public IConfiguration Configuration { get; }
    public IWebHostEnvironment Environment { get; }

    public void ConfigureServices(IServiceCollection services)
    {
        // Health checks are created first because RegisterServices adds the database check to the
        // builder returned here.
        var healthChecksBuilder = RegisterHealthChecks(services);
        RegisterConfigurations(services);
        RegisterServices(services, healthChecksBuilder);

        // Every controller gets the exception filter, and enums travel as strings in JSON. OData
        // is served under the "odata" route prefix. SetMaxTop(null) puts no upper bound on $top.
        services.AddControllers(options => options.Filters.Add<BrinotroExceptionFilter>())
            .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()))
            .AddOData(options => options
                .AddRouteComponents("odata", GetEdmModel())
                .Select().Filter().OrderBy().Expand().Count().SetMaxTop(null));
        // A request that names no API version is treated as version 1.0.
        services.AddApiVersioning(options =>
        {
            options.DefaultApiVersion = new ApiVersion(1, 0);
            options.AssumeDefaultVersionWhenUnspecified = true;
        }).AddMvc();
        // Example providers are found by scanning this assembly, and AddExamples below attaches
        // them to the OpenAPI document.
        services.AddExampleProviders(typeof(Startup).Assembly);
        services.AddOpenApiDocument((config, serviceProvider) =>
        {
            config.Title = "ManagementOfChange API";
            config.AddExamples(serviceProvider);
        });
        // These settings take effect only through UseForwardedHeaders in Configure, which then
        // replaces the client address, scheme and host with the X-Forwarded-* values.
        services.Configure<ForwardedHeadersOptions>(options =>
            options.ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedProto | ForwardedHeaders.XForwardedHost);
    }

    /// <summary>
    /// The parameters after the application builder are resolved from the container when the host
    /// calls this method.
    /// </summary>
    public void Configure(IApplicationBuilder builder, IWebHostEnvironment env, ILogger<Startup> logger,
        ManagementOfChangeDbContext ManagementOfChangeDbContext,
        Brinotro.Core.Domain.ServicePipelines.IServicePipeline servicePipeline)
    {

        // Requests under "/ManagementOfChange-api" enter this branch, and the prefix moves to
        // PathBase, so the routes inside are relative to it. This delegate runs once while the
        // pipeline is built, so the log line and EnsureCreated happen at startup, not per request.
        builder.Map("/ManagementOfChange-api", app =>
        {
            logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}",
                env.ApplicationName, System.Reflection.Assembly.GetEntryAssembly()!.GetName().Version, env.EnvironmentName);
            app.UseRequestHostSetting();
            // Placed before routing and the document middleware, so everything after it sees the
            // forwarded client values.
            app.UseForwardedHeaders();
            // EnsureCreated creates the database and schema only when the database does not exist.
            // It applies no migrations and leaves an existing database unchanged.
            ManagementOfChangeDbContext.Database.EnsureCreated();

            // Detailed exception pages appear only in the Development environment.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            // The OpenAPI document and Swagger UI are served in every environment, with Swagger
            // operations sorted by HTTP method.
            app.UseOpenApi();
            app.UseSwaggerUi(config => config.OperationsSorter = "method");
            // DocumentPath must match where UseOpenApi serves the v1 document, or ReDoc has
            // nothing to render.
            app.UseReDoc(config =>
            {
                config.Path = "/redoc";
                config.DocumentPath = "/swagger/v1/swagger.json";
            });
            app.UseRouting();
            // Sits between routing and endpoints, so it runs after a route is matched and before
            // the endpoint executes.
            app.UseUserIdentity();
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
                // "/health" runs every registered check, including the database check when one was
                // added.
                endpoints.MapHealthChecks("/health", new HealthCheckOptions()
                {
                    Predicate = (_) => true,
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });
                // "/health/ready" runs checks tagged "ready": the OK check, plus the database
                // check for MSSQL or PostgreSQL. The "/health/ok" endpoint below takes only
                // "ok"-tagged checks, which here is the OK check alone, so it does not touch the
                // database.
                endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions()
                {
                    Predicate = (check) => check.Tags.Contains("ready"),
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });
                // liveness
                endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions()
                {
                    Predicate = (check) => check.Tags.Contains("ok"),
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });
            });
        });

        // Attached to the root builder after the branch, so it is not under the
        // "/ManagementOfChange-api" prefix.
        builder.UseRPCServer(servicePipeline);
    }
/// <summary>
/// Builds the OData model by convention. OData queries under the "odata" prefix bind against these
/// entity set names.
/// </summary>
private static IEdmModel GetEdmModel()
{
    var builder = new ODataConventionModelBuilder();
    builder.EntitySet<Domain.ManagementOfChanges.ManagementOfChangeRecord>("ManagementOfChangeRecord");
    builder.EntitySet<Domain.SCEElements.SCEElementRecord>("SCEElementRecord");
    builder.EntitySet<Domain.SCEElements.SCEElementGroupRecord>("SCEElementGroupRecord");
    builder.EntitySet<Domain.OperationInstructions.OperationInstructionRecord>("OperationInstructionRecord");
    builder.EntitySet<Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber>("YearlyFacilityRecordNumber");
    builder.EntitySet<Domain.DefaultApprovers.DefaultApprover>("DefaultApprover");
    return builder.GetEdmModel();
}

    /// <summary>
    /// Chooses the EF Core provider by name, ignoring case, so "postgresql" matches PostgreSQL.
    /// MSSQL and PostgreSQL also add a "Database connection" check tagged "ready" and "live" to the
    /// given builder; MySQL and InMemory add none. For an unrecognised name the options come back
    /// unconfigured. The provider must not be null, since Equals is called on it.
    /// </summary>
    private DbContextOptionsBuilder ConfigureSqlProvider(string? provider, string? connectionString,
        DbContextOptionsBuilder options,
        IHealthChecksBuilder healthChecksBuilder)
    {
        var healthChecksOptions = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
        // For example, TimeoutInSeconds of 5 gives each database check a 5-second timeout.
        var timeout = TimeSpan.FromSeconds(healthChecksOptions.TimeoutInSeconds);

        if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            options.UseSqlServer(connectionString);
            healthChecksBuilder.AddSqlServer(connectionString, name: "Database connection",
                failureStatus: HealthStatus.Unhealthy, tags: new[] { "ready", "live" },
                timeout: timeout);
        }
        else if (provider.Equals("MYSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            options.UseMySQL(connectionString);
        }
        else if (provider.Equals("InMemory", StringComparison.InvariantCultureIgnoreCase))
        {
            // For the in-memory provider the connection string is used as the database name.
            options.UseInMemoryDatabase(connectionString);
        }
        else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            // EnableDynamicJson lets Npgsql serialise arbitrary CLR types to and from json/jsonb
            // columns.
            options.UseNpgsql(connectionString, npgsql => npgsql.ConfigureDataSource(dataSource => dataSource.EnableDynamicJson()));
            // The check passes when "SELECT 1;" succeeds within the timeout; otherwise it reports
            // Unhealthy.
            healthChecksBuilder.AddNpgSql(connectionString, "SELECT 1;", name: "Database connection",
                failureStatus: HealthStatus.Unhealthy, tags: new[] { "ready", "live" },
                timeout: timeout);
        }

        return options;
    }

    /// <summary>
    /// Binds each section to IOptions&lt;T&gt; by name. A missing section leaves the type's default
    /// values.
    /// </summary>
    private IServiceCollection RegisterConfigurations(IServiceCollection services)
    {
        services.Configure<RequestHostSettingConfigurations>(Configuration.GetSection("RequestHostSettingConfigurations"));
        services.Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection("RabbitMQMessageQueueClientConfigurations"));
        services.Configure<NotificationConfigurations>(Configuration.GetSection("NotificationConfigurations"));
        services.Configure<EmailConfigurations>(Configuration.GetSection("EmailConfigurations"));
        services.Configure<EnvironmentConfigurations>(Configuration.GetSection("EnvironmentConfigurations"));
        services.Configure<BackgroundServiceConfigurations>(Configuration.GetSection("BackgroundServiceConfigurations"));
        services.Configure<ReportConfigurations>(Configuration.GetSection("ReportConfigurations"));
        services.Configure<UserConfigurations>(Configuration.GetSection("UserConfigurations"));

        return services;
    }

private IServiceCollection RegisterServices(IServiceCollection services, IHealthChecksBuilder healthChecksBuilder)
{
    // Bound immediately rather than through IOptions, because the flag is needed now to build the
    // connection string.
    var environmentConfigurations = Configuration.BindObject<EnvironmentConfigurations>(new());

    var connectionString = Configuration.GetConnectionString("Database");
    if (environmentConfigurations.IsAddEnvironmentPostFix)
    {
        // Every match is rewritten. With environment "Staging", "Host=h;Database=moc;" becomes
        // "Host=h;Database=moc-Staging;". A string without "Database=" is unchanged, and a missing
        // connection string makes Regex.Replace throw ArgumentNullException.
        connectionString = Regex.Replace(connectionString, ConnectionStringDatabaseRegex,
            (m) =>
            {
                return m.Groups[1].Value + m.Groups[2].Value + "-" + Environment.EnvironmentName;
            });
    }

    var provider = Configuration.GetConnectionString("Provider");

    // The database health check is registered once here, before the provider is built.
    ConfigureSqlProvider(provider, connectionString, new DbContextOptionsBuilder(), healthChecksBuilder);

    // This callback runs whenever the options are built, so ConfigureSqlProvider can run more than
    // once; it gets a throwaway health-check builder so no check is registered again.
    services.AddDbContext<ManagementOfChangeDbContext>(options =>
    {
        // Queries track every returned entity, so changes to them are written on SaveChanges. Both
        // the context and its options are scoped.
        ConfigureSqlProvider(provider, connectionString, options, new ServiceCollection().AddHealthChecks())
            .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll);
    }, ServiceLifetime.Scoped, ServiceLifetime.Scoped);


    var notificationConfigurations = Configuration.BindObject<NotificationConfigurations>(new());
    // The singleton registered below from this value is added after
    // Configure<EmailConfigurations>, so IOptions<EmailConfigurations> resolves to these startup
    // values, since the last registration wins.
    var emailConfigurations = Configuration.BindObject<EmailConfigurations>(new());
    var backgroundServiceConfigurations = Configuration.BindObject<BackgroundServiceConfigurations>(new());

    // Each AddScoped builds its own instance, so within one scope the two IUnitOfWork interfaces
    // resolve to separate UnitOfWork objects. ".Services" after each AddHttpClient returns to the
    // service collection so the chain can continue.
    services
        .AddScoped<IUnitOfWork, UnitOfWork>()
        .AddScoped<Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
        .AddScoped<ManagementOfChangeRecord>()
        .AddScoped<INotificationUnitOfWork, NotificationUnitOfWork>()
        .AddScoped<IReportUnitOfWork, ReportUnitOfWork>()
        .AddUnitGenericService()
        .AddSingleton<IOptions<EmailConfigurations>>(Options.Create(emailConfigurations))
        .AddODataHttpClient("NotificationUnitOfWork")
        .AddGenericService()
        .AddODataGenericService()
        .AddRabbitMQClient()
        .AddUserIdentity()
        .AddHttpContextAccessor()
        .AddScoped<IHandler<ManagementOfChangeRecord>, ManagementOfChangeHandler>()
        .AddScoped<IHandler<SCEElementRecord>, SCEElementHandler>()
        .AddScoped<IHandler<SCEElementGroupRecord>, SCEElementGroupHandler>()
        .AddScoped<IHandler<Domain.OperationInstructions.OperationInstructionRecord>, OperationInstructionHandler>()
        .AddScoped<IMigrationService, MigrationService>()
        .AddRPCServer(configure =>
        {
            // Queue name given to the RPC server registration.
            configure.WithQueueName("managementofchange-api");
        })
        .AddScoped<INotificationService, NotificationService>()
        .AddHttpClient<INotificationAPIClient, Infrastructure.Notifications.NotificationAPIClient>().Services
        .AddScoped<IReportService, ReportService>()
        .AddHttpClient<IReportAPIClient, Infrastructure.Reports.ReportAPIClient>().Services
        .AddScoped<IUserUnitOfWork, UserUnitOfWork>()
        .AddODataHttpClient("UserUnitOfWork")
        ;


    // The watch service is registered unless IsDisabled is explicitly true. A missing section or a
    // null object still registers it.
    if (backgroundServiceConfigurations?.IsDisabled != true)
    {
        services.AddHostedService<ManagementOfChangeWatchService>();
    }

    // Added after the scoped handlers for the same types, so a single IHandler<T> resolve returns
    // this publishing handler, while IEnumerable<IHandler<T>> yields both, scoped first.
    services.AddSingleton(typeof(IHandler<ManagementOfChangeRecord>), typeof(ObjectUpdatedPublishingHandler<ManagementOfChangeRecord>));
    services.AddSingleton(typeof(IHandler<Domain.OperationInstructions.OperationInstructionRecord>), typeof(ObjectUpdatedPublishingHandler<Domain.OperationInstructions.OperationInstructionRecord>));

    services.Configure<ExchangeConfigurations>(Configuration.GetSection("ExchangeConfigurations"));

    // Makes code-page encodings such as Windows-1252 available to Encoding.GetEncoding for the
    // whole process.
    Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    return services;
}

    /// <summary>
    /// The OK check is tagged "ok", "ready" and "live", so it appears on all three health
    /// endpoints. The builder is returned so the database check can be added to the same set.
    /// </summary>
    private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
    {
        var healthChecksOptions = Configuration.BindObject<HealthChecksConfigurations>(new HealthChecksConfigurations());
        var timeout = TimeSpan.FromSeconds(healthChecksOptions.TimeoutInSeconds);

        return services
            .AddHealthChecks()
            .AddCheck<OkHealthCheck>("OK checking", failureStatus: HealthStatus.Unhealthy,
                tags: new[] { "ok", "ready", "live" },
                timeout: timeout);
    }
}
