/*
 * Sets up the report service's container and request pipeline. ConfigureServices first creates the
 * health-checks builder, then binds option sections, then registers the database, domain services
 * and HTTP clients. It passes that builder along so the database check joins the OK check.
 * Configure mounts OpenAPI pages, controllers and three health endpoints under the /Report-api
 * branch, then attaches the RPC server to the root pipeline. The provider and connection string
 * come from the connection-strings section, and the database name can be suffixed with the
 * environment name.
 */
namespace Brinotro.Service.Report
{
    using Brinotro.Core.Domain.Extensions;
    using Brinotro.Core.Domain.OData.Extensions;
    using Brinotro.Core.Domain.RemoteProcedureCalls;
    using Brinotro.Core.Domain.ServicePipelines;
    using Brinotro.Core.Domain.UnitOfWorks;
    using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
    using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
    using Brinotro.Core.Infrastructure.RemoteProcedureCalls;
    using Brinotro.Core.ServiceCore.Extensions;
    using Brinotro.Core.ServiceCore.Filters;
    using Brinotro.Core.ServiceCore.HealthChecks;
    using Brinotro.Core.ServiceCore.Middlewares;
    using Brinotro.Service.Report.Configurations;
    using Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;
    using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
    using Brinotro.Service.Report.Domain.CombinedDailyReports;
    using Brinotro.Service.Report.Domain.Configurations;
    using Brinotro.Service.Report.Domain.DailyProductionOperationReports;
    using Brinotro.Service.Report.Domain.DbContexts;
    using Brinotro.Service.Report.Domain.Excels;
    using Brinotro.Service.Report.Domain.ManagementOfChanges;
    using Brinotro.Service.Report.Domain.Members;
    using Brinotro.Service.Report.Domain.PDFs;
    using Brinotro.Service.Report.Domain.PurchaseRequisitionForms;
    using Brinotro.Service.Report.Domain.Reports;
    using Brinotro.Service.Report.Domain.WellTestValidations;
    using Brinotro.Service.Report.Domain.WorkspaceAPI;
    using Brinotro.Service.Report.Domain.Workspaces;
    using Brinotro.Service.Report.Extensions;
    using Brinotro.Service.Report.Handlers;
    using Brinotro.Service.Report.Infrastructure.CentralizedDatabaseSystems;
    using Brinotro.Service.Report.Infrastructure.PurchaseRequisitionForms;
    using Brinotro.Service.Report.Infrastructure.UnitOfWorks;
    using Brinotro.Service.Report.Infrastructure.Workspaces;
    using HealthChecks.UI.Client;
    using Microsoft.AspNetCore.Diagnostics.HealthChecks;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Diagnostics.HealthChecks;
    using Microsoft.OData.Edm;
    using Microsoft.OData.ModelBuilder;
    using MySql.EntityFrameworkCore.Extensions;
    using Npgsql.EntityFrameworkCore.PostgreSQL;
    using NSwag.Generation.Processors.Security;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Text.Json.Serialization;
    using Asp.Versioning;
    using Microsoft.AspNetCore.OData;

    public class Startup
    {
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }
        public IWebHostEnvironment Environment { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            // The builder is created first and passed into RegisterServices so the database health
            // check lands on the same builder as the OK check.
            var healthChecksBuilder = RegisterHealthChecks(services);
            RegisterConfigurations(services);
            RegisterServices(services, healthChecksBuilder);

            // Every controller gets BrinotroExceptionFilter. The converters write enums as their
            // names rather than numbers and handle the OData Edm Date and TimeOfDay types.
            services.AddControllers(options => options.Filters.Add<BrinotroExceptionFilter>())
                .AddJsonOptions(options =>
                {
                    options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter());
                    options.JsonSerializerOptions.Converters.Add(new EdmDateJsonConverter());
                    options.JsonSerializerOptions.Converters.Add(new EdmTimeOfDayJsonConverter());
                })
                .AddOData(options => options
                    .AddRouteComponents("odata", GetEdmModel())
                    .Select().Filter().OrderBy().Expand().Count().SetMaxTop(null));
            // A request that carries no API version is treated as version 1.0 instead of being
            // rejected.
            services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
            }).AddMvc();
            services.AddOpenApiDocument(config => config.Title = "Report API");
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(
            IApplicationBuilder builder,
            IWebHostEnvironment env,
            ILogger<Startup> logger,
            ReportDbContext reportDbContext,
            IServicePipeline servicePipeline
        )
        {
            // Map runs this delegate once while the pipeline is built, so the logging and
            // EnsureCreated below happen at startup, not per request. Only paths starting with
            // /Report-api enter this branch, and that prefix moves into PathBase for everything
            // inside it.
            builder.Map("/Report-api", app =>
            {
                logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}", env.ApplicationName, System.Reflection.Assembly.GetEntryAssembly().GetName().Version, env.EnvironmentName);
                // Placed first in the branch so every later middleware sees the values it rewrites
                // from proxy headers.
                app.UseForwardedHeaders();
                // EnsureCreated creates the database and schema when the database does not exist
                // and does nothing when it does, so model changes are not applied to an existing
                // database here.
                reportDbContext.Database.EnsureCreated();
                if (env.IsDevelopment())
                {
                    app.UseDeveloperExceptionPage();
                }
                app.UseOpenApi();
                app.UseSwaggerUi(config =>
                {
                    config.OperationsSorter = "method";
                });
                // ReDoc is served at /Report-api/redoc and loads the OpenAPI JSON from the given
                // path inside the same branch.
                app.UseReDoc(config =>
                {
                    config.Path = "/redoc";
                    config.DocumentPath = "/swagger/v1/swagger.json";
                });
                app.UseRouting();
                // Sits between UseRouting and UseEndpoints, so it runs after the endpoint is
                // chosen and before the controller or health check executes.
                app.UseUserIdentity();
                app.UseEndpoints(endpoints =>
                {
                    endpoints.MapControllers();
                    // /health runs every registered check, /health/ready runs those tagged "ready"
                    // (the OK check plus the MSSQL or PostgreSQL check), and /health/ok runs only
                    // the OK check.
                    endpoints.MapHealthChecks("/health", new HealthCheckOptions()
                    {
                        Predicate = _ => true,
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions()
                    {
                        Predicate = (check) => check.Tags.Contains("ready"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions()
                    {
                        Predicate = (check) => check.Tags.Contains("ok"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                });
            });
            // Runs on the root builder rather than inside the /Report-api branch, after that
            // branch has been mapped.
            builder.UseRPCServer(servicePipeline);
        }

        private static IEdmModel GetEdmModel()
        {
            // The model holds a single entity set, ReportReceipt, reachable under
            // /Report-api/odata/ReportReceipt.
            var odataBuilder = new ODataConventionModelBuilder();
            odataBuilder.EntitySet<ReportReceipt>("ReportReceipt");
            return odataBuilder.GetEdmModel();
        }

        /// <summary>
        /// Group 1 captures the literal "Database=" and group 2 the name up to the next semicolon
        /// or the end of the string. Matching is case-sensitive, so "database=" is left unchanged.
        /// </summary>
        private const string ConnectionStringDatabaseRegex = "(Database=)([^;]+)";

        private DbContextOptionsBuilder ConfigureSqlProvider(
            string provider,
            string connectionString,
            DbContextOptionsBuilder options,
            IHealthChecksBuilder healthChecksBuilder
        )
        {
            // The health-check options are bound again on every call, including each time the
            // DbContext options callback runs.
            var healthChecksConfigurations = Configuration.BindObject(new HealthChecksConfigurations());
            var healthChecksTimeout = TimeSpan.FromSeconds(healthChecksConfigurations.TimeoutInSeconds);
            // Provider names compare case-insensitively. MSSQL and PostgreSQL also add a database
            // check tagged ready and live, while MySQL and InMemory add none. An unrecognized name
            // returns the options unconfigured, and a null provider throws NullReferenceException
            // here.
            if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseSqlServer(connectionString);
                healthChecksBuilder.AddSqlServer(
                    connectionString: connectionString,
                    name: "Database connection",
                    failureStatus: HealthStatus.Unhealthy,
                    tags: new[] { "ready", "live" },
                    timeout: healthChecksTimeout
                );
            }
            else if (provider.Equals("MYSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseMySQL(connectionString);
            }
            else if (provider.Equals("InMemory", StringComparison.InvariantCultureIgnoreCase))
            {
                // For InMemory, the connection string serves as the in-memory database name, so
                // contexts given the same string share data.
                options.UseInMemoryDatabase(connectionString);
            }
            else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseNpgsql(connectionString);
                // The check runs "SELECT 1;" and reports Unhealthy when it fails or exceeds the
                // configured timeout.
                healthChecksBuilder.AddNpgSql(
                    connectionString: connectionString,
                    healthQuery: "SELECT 1;",
                    name: "Database connection",
                    failureStatus: HealthStatus.Unhealthy,
                    tags: new[] { "ready", "live" },
                    timeout: healthChecksTimeout
                );
            }
            return options;
        }

        private IServiceCollection RegisterConfigurations(IServiceCollection services)
        {
            // Each options class binds to the section named exactly like the class, so
            // ReportConfigurations reads "ReportConfigurations". A missing section leaves the
            // class's default values.
            services
                .Configure<RequestHostSettingConfigurations>(Configuration.GetSection(nameof(RequestHostSettingConfigurations)))
                .Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)))
                .Configure<WorkspaceAPIConfigurations>(Configuration.GetSection(nameof(WorkspaceAPIConfigurations)))
                .Configure<EPRFConfigurations>(Configuration.GetSection(nameof(EPRFConfigurations)))
                .Configure<CDSConfigurations>(Configuration.GetSection(nameof(CDSConfigurations)))
                .Configure<ReportConfigurations>(Configuration.GetSection(nameof(ReportConfigurations)))
                .Configure<ExcelReportServiceConfigurations>(Configuration.GetSection(nameof(ExcelReportServiceConfigurations)))
                .Configure<WellTestReportConfigurations>(Configuration.GetSection(nameof(WellTestReportConfigurations)))
                .Configure<EnvironmentConfigurations>(Configuration.GetSection(nameof(EnvironmentConfigurations)))
                .Configure<ReportTemplateConfigurations>(Configuration.GetSection(nameof(ReportTemplateConfigurations)))
                .Configure<PDFConverterGoogleConfigurations>(Configuration.GetSection(nameof(PDFConverterGoogleConfigurations)))
                .Configure<PDFConverterMicrosoftConfigurations>(Configuration.GetSection(nameof(PDFConverterMicrosoftConfigurations)));
            return services;
        }

        private IServiceCollection RegisterServices(IServiceCollection services, IHealthChecksBuilder healthChecksBuilder)
        {
            // EnvironmentConfigurations is bound directly here so its flag can change the
            // connection string before anything is registered.
            var environmentConfiguration = Configuration.BindObject(new EnvironmentConfigurations());

            var connectionString = Configuration.GetConnectionString("Database");
            if (environmentConfiguration.IsAddEnvironmentPostFix)
            {
                // Appends "-" and the environment name to the database name, so
                // "Server=db;Database=report;" in Staging becomes
                // "Server=db;Database=report-Staging;". A missing "Database" connection string
                // makes Regex.Replace throw ArgumentNullException.
                connectionString = Regex.Replace(connectionString, ConnectionStringDatabaseRegex, m =>
                {
                    return m.Groups[1].Value + m.Groups[2].Value + "-" + Environment.EnvironmentName;
                });
            }

            var provider = Configuration.GetConnectionString("Provider");
            // The throwaway options builder is used only to add the database check to the real
            // health-checks builder, once at startup.
            ConfigureSqlProvider(provider, connectionString, new DbContextOptionsBuilder(), healthChecksBuilder);
            // The options callback runs again whenever scoped context options are built. It gets a
            // fresh, discarded health-checks builder so the database check is not added again.
            services
              .AddDbContext<ReportDbContext>(
                (options) => ConfigureSqlProvider(provider, connectionString, options, new ServiceCollection().AddHealthChecks())
                    .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll),
                ServiceLifetime.Scoped, ServiceLifetime.Scoped
              )
              .AddScoped<Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
              .AddScoped<IUnitOfWork, UnitOfWork>()
              .AddGenericService()
              .AddODataGenericService()
              .AddRabbitMQClient()
              .AddUserIdentity()
              .AddHttpContextAccessor()
              .AddSingleton<IWorkspaceService, WorkspaceService>()
              .AddScoped<IExcelReportService, ExcelReportService>()
              .AddScoped<ICombinedDailyReportService, CombinedDailyReportService>()
              .AddScoped<IDailyProductionOperationReportsService, DailyProductionOperationReportsService>()
              .AddScoped<IManagementOfChangeService, ManagementOfChangeService>()
              .AddHttpClient<IWorkspaceAPIClient, Infrastructure.Workspaces.WorkspaceAPIClient>().Services
              .AddHttpClient<ICentralizedDatabaseSystemAPIClient, CDSAPIClient>().Services
              .AddRPCServer((configuration) =>
              {
                  configuration.WithQueueName("report-api");
              })
              .AddODataHttpClient("EPRFUnitOfWork")
              .AddScoped<IEPRFUnitOfWork, EPRFUnitOfWork>()
              .AddODataHttpClient("CDSUnitOfWork")
              .AddScoped<ICDSUnitOfWork, CDSUnitOfWork>()
              .AddScoped<ICentralizedDatabaseSystemService, CentralizedDatabaseSystemService>()
              .AddScoped<ODataEnumHandler>()
              .AddScoped<RPCHttpClientHandler>()
              .AddScoped<IMemberReportService, MemberReportService>()
              .AddSingleton<IPDFService, PDFService>()
              .AddSignalR().Services
              .AddScoped<IPDFConverter, PDFConverterMicrosoft>()
              // PDFConverterMicrosoft asks the factory for the "GraphClient" client; a configured
              // GraphClient:BaseAddress sends its Graph calls there instead of the Graph default.
              .AddHttpClient("GraphClient", client =>
              {
                  var graphBaseAddress = Configuration["GraphClient:BaseAddress"];
                  if (!string.IsNullOrEmpty(graphBaseAddress))
                  {
                      client.BaseAddress = new Uri(graphBaseAddress);
                  }
              });

            // Registers the code-page encodings that .NET Core omits by default, so
            // Encoding.GetEncoding can return legacy code pages such as 1252.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return services;
        }

        private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
        {
            var healthChecksConfigurations = Configuration.BindObject(new HealthChecksConfigurations());
            // The same timeout is computed in ConfigureSqlProvider, so the OK and database checks
            // share one limit per check.
            var timeout = TimeSpan.FromSeconds(healthChecksConfigurations.TimeoutInSeconds);
            return services
                .AddHealthChecks()
                .AddCheck<OkHealthCheck>(
                    "OK checking",
                    failureStatus: HealthStatus.Unhealthy,
                    tags: new[] { "ok", "ready", "live" },
                    timeout: timeout
                );
        }
    }
}
