using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Extensions;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Domain.ServicePipelines;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.Filters;
using Brinotro.Core.ServiceCore.HealthChecks;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Service.Notification.Configurations;
using Brinotro.Service.Notification.Domain.ContentUpdates;
using Brinotro.Service.Notification.Domain.DbContexts;
using Brinotro.Service.Notification.Domain.Emails;
using Brinotro.Service.Notification.Domain.Hubs;
using Brinotro.Service.Notification.Domain.PersonalMessages;
using Brinotro.Service.Notification.Domain.UnitOfWorks;
using Brinotro.Service.Notification.Infrastructure.EmailAPIClient;
using Brinotro.Service.Notification.Infrastructure.UnitOfWorks;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Asp.Versioning;
using Microsoft.AspNetCore.HttpOverrides;
using Microsoft.AspNetCore.OData;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using NSwag;
using NSwag.AspNetCore;
using NSwag.Examples;
using NSwag.Generation.AspNetCore;
using NSwag.Generation.Processors.Security;
using System.Reflection;
using System.Text;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Net.Mail;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;

namespace Brinotro.Service.Notification
{
    public class Startup
    {
        private string ConnectionStringDatabaseRegex = @"(Database=)([^;]+)";
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }
        public IWebHostEnvironment Environment { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            var healthChecksBuilder = RegisterHealthChecks(services);
            RegisterConfigurations(services);
            RegisterServices(services, healthChecksBuilder);

            services.AddControllers(options => options.Filters.Add<BrinotroExceptionFilter>())
                .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()))
                .AddOData(options => options
                    .AddRouteComponents("odata", GetEdmModel())
                    .Select().Filter().OrderBy().Expand().Count().SetMaxTop(null));
            services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
            }).AddMvc();
            services.AddExampleProviders(typeof(Startup).Assembly);
            services.AddOpenApiDocument((config, serviceProvider) =>
            {
                config.AddExamples(serviceProvider);
                config.Title = "Notification API";
                config.AddSecurity("JWT", new OpenApiSecurityScheme
                {
                    Type = OpenApiSecuritySchemeType.ApiKey,
                    Name = "Authorization",
                    In = OpenApiSecurityApiKeyLocation.Header
                });
                config.OperationProcessors.Add(new AspNetCoreOperationSecurityScopeProcessor("JWT"));
            });
            // A pushed Message holds its PersonalMessages, which point back at it.
            services.AddSignalR()
                .AddJsonProtocol(options => options.PayloadSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles);
            services.Configure<ForwardedHeadersOptions>(options =>
                options.ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedProto | ForwardedHeaders.XForwardedHost);
        }

        public void Configure(IApplicationBuilder builder, IWebHostEnvironment env, ILogger<Startup> logger,
            NotificationDbContext NotificationDbContext, IServicePipeline servicePipeline)
        {
            builder.Map("/Notification-api", app =>
            {
                logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}",
                    env.ApplicationName, Assembly.GetEntryAssembly().GetName().Version, env.EnvironmentName);
                app.UseForwardedHeaders();
                NotificationDbContext.Database.EnsureCreated();
                if (env.IsDevelopment())
                {
                    app.UseDeveloperExceptionPage();
                }
                app.UseOpenApi();
                app.UseSwaggerUi(config =>
                {
                    config.OperationsSorter = "method";
                }); ;

                app.UseReDoc(config =>
                {
                    config.Path = "/redoc";
                    config.DocumentPath = "/swagger/v1/swagger.json";
                });
                app.UseRouting();
                app.UseUserIdentity();
                app.UseAuthentication();
                app.UseAuthorization();

                app.UseEndpoints(endpoints =>
                {
                    endpoints.MapControllers();
                    endpoints.MapHealthChecks("/health", new HealthCheckOptions
                    {
                        Predicate = _ => true,
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions
                    {
                        Predicate = check => check.Tags.Contains("ready"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions
                    {
                        Predicate = check => check.Tags.Contains("ok"),
                        ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                    });
                    endpoints.MapHub<ContentUpdateHub>("/ContentUpdateHub", options =>
                    {
                    });
                    endpoints.MapHub<PersonalMessageHub>("/PersonalMessageHub", options =>
                    {
                    });
                });
            });

            builder.UseRPCServer(servicePipeline);
        }


        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Domain.PersonalMessages.Message>("Message");
            builder.EntitySet<Domain.PersonalMessages.PersonalMessage>("PersonalMessage");
            return builder.GetEdmModel();
        }
        private DbContextOptionsBuilder ConfigureSqlProvider(string provider, string connectionString, DbContextOptionsBuilder options, IHealthChecksBuilder healthChecksBuilder)
        {

            var healthChecksConfiguration = Configuration.BindObject(
                 new HealthChecksConfigurations());
            var timeout = TimeSpan.FromSeconds(healthChecksConfiguration.TimeoutInSeconds);

            if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseSqlServer(connectionString);
                healthChecksBuilder?.AddSqlServer(connectionString, name: "Database connection", failureStatus: HealthStatus.Unhealthy
                ,tags: new[] { "ready", "live" }, timeout: timeout);
            }
            else if (provider.Equals("MYSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseMySQL(connectionString);
            }
            else if (provider.Equals("InMemory", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseInMemoryDatabase(connectionString);
            }
            else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                options.UseNpgsql(connectionString);
                healthChecksBuilder?.AddNpgSql(connectionString, "SELECT 1;" , name: "Database connection", failureStatus: HealthStatus.Unhealthy
                    , tags: new[] { "ready", "live" }, timeout: timeout);
            }
            return options;
        }

        private IServiceCollection RegisterConfigurations(IServiceCollection services)
        {
           services
               .Configure<RequestHostSettingConfigurations>(Configuration.GetSection(nameof(RequestHostSettingConfigurations)))
                .Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)))
                 .Configure<ContentUpdateSubscriptionBackgroundServiceConfigurations>(Configuration.GetSection(nameof(ContentUpdateSubscriptionBackgroundServiceConfigurations)))
                .Configure<EmailConfigurations>(Configuration.GetSection(nameof(EmailConfigurations)))
                .Configure<EnvironmentConfigurations>(Configuration.GetSection(nameof(EnvironmentConfigurations)))
            ;            
            return services;
        }


        private IServiceCollection RegisterServices(IServiceCollection services,IHealthChecksBuilder healthChecksBuilder)
        {
            var environmentConfig = Configuration.BindObject(
                new EnvironmentConfigurations());
            var connectionString = Configuration.
                GetConnectionString("Database");
            if (environmentConfig.IsAddEnvironmentPostFix)
            {
                connectionString = Regex.Replace(connectionString, ConnectionStringDatabaseRegex, m =>
                 m.Groups[1].Value + m.Groups[2].Value + "-" + Environment.EnvironmentName);
            }
            var provider = Configuration.GetConnectionString("Provider");
            ConfigureSqlProvider(provider, connectionString, new DbContextOptionsBuilder(), healthChecksBuilder);
            services.AddDbContext<NotificationDbContext>((options) => ConfigureSqlProvider(provider,
                 connectionString,
                 options,null)
              .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll)
               );

            services.AddAuthentication(options =>
            {
                options.DefaultAuthenticateScheme = "Bearer";
                options.DefaultChallengeScheme = "Bearer";
            }).AddJwtBearer(options => // Adding Jwt Bearer  
            {                
                options.RequireHttpsMetadata = false;
                options.SaveToken = true;
                options.TokenValidationParameters = CreateTokenValidationParameters();
                options.Events = new JwtBearerEvents()
                {
                    OnMessageReceived = context =>
                    {
                        var path = context.HttpContext.Request.Path;
                        // if we are dealing with our signalR request
                        if (path.StartsWithSegments("/ContentUpdateHub") || path.StartsWithSegments("/PersonalMessageHub"))
                        {
                            // read the token out of the relevant HTTP header
                            string token = context.Request.Query["access_token"].ToString();
                            if (string.IsNullOrEmpty(token))
                            {
                                token = context.Request.Headers["Authorization"];
                                token = token?.Replace("Bearer ", "");
                            }
                            if (!string.IsNullOrEmpty(token))
                            {
                                // tell the api to use this as our JWT token
                                context.Token = token;
                            }
                        }
                        return Task.CompletedTask;
                    }
                };
            });
            services.AddScoped<IUnitOfWork, UnitOfWork>();
            services.AddScoped<Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>();
            services.AddScoped<SmtpClient>();
            services.AddScoped<IEmailAPIClient, EmailAPIClient>();
            services.AddScoped<IEmailService, EmailService>();            
            services
                .AddGenericService()
                .AddODataGenericService()
                .AddRabbitMQClient()
                .AddSingleton(typeof(IGenericHubClient<>), typeof(GenericHubClient<>))
                .AddSingleton<IContentUpdateNotificationService, ContentUpdateNotificationService>()
                .AddUserIdentity()
                .AddHttpContextAccessor()
                .AddHostedService<ContentUpdateSubscriptionBackgroundService>()
                .AddScoped<IPersonalMessageService, PersonalMessageService>()
                .AddScoped<IHandler<Domain.PersonalMessages.Message>, MessageHandler>()
                .AddScoped<IHandler<PersonalMessage>, PersonalMessageHandler>()
                .AddRPCServer(configuration =>
                 {
                     configuration.WithQueueName("notification-api");
                 })
                .AddSignalR()
             ;
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return services;
        }

        private TokenValidationParameters CreateTokenValidationParameters()
        {
            var tokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuer = true,
                ValidateAudience = false,
                ValidateIssuerSigningKey = false,
                RequireExpirationTime = true,
                ValidateLifetime = true,
                ClockSkew = TimeSpan.Zero,
            };
            return tokenValidationParameters;
        }

        private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
        {
            
            var config = Configuration.BindObject(
                   new HealthChecksConfigurations());
            var timeout = TimeSpan.FromSeconds(config.TimeoutInSeconds);

            return services.AddHealthChecks()
                .AddCheck<OkHealthCheck>("OK checking", failureStatus: HealthStatus.Unhealthy,
                 tags: new[] { "ok", "ready", "live" }, timeout: timeout);


        }

    }
}
