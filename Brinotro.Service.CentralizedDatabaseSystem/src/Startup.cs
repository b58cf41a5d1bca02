/*
 * Builds the web host for the centralized database service: it registers health checks, options
 * sections, two EF Core contexts, the IHandler and IProcessExtractedDataService implementations
 * and the background services, then assembles the HTTP pipeline. ConfigureServices runs first and
 * chains RegisterHealthChecks, RegisterConfigurations and RegisterServices, handing the health
 * checks builder from the first to the last so the database check joins the same set as the OK
 * check. RegisterServices reads the Provider and connection strings once and hands them to
 * ConfigureSqlProvider inside each DbContext options delegate; for PostgreSQL that method relies
 * on keyed data sources registered in the same pass. Configure then mounts the HTTP endpoints
 * under a path prefix and attaches the RPC server to the outer pipeline.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Extensions;
using Brinotro.Core.Domain.Publishes;
using Brinotro.Core.Domain.ServicePipelines;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Core.ServiceCore.Extensions;
using Brinotro.Core.ServiceCore.Filters;
using Brinotro.Core.ServiceCore.HealthChecks;
using Brinotro.Core.ServiceCore.Middlewares;
using Brinotro.Service.CentralizedDatabaseSystem.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CDSLoginReminderServices;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateStreamReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasProductionDeliverySchedules;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataPatch;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOLabDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOProductionDBReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.InstrumentDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MusterListAndERTReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SK10DailyProductionOperationsReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Users;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorDailyProgressReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Notifications;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Prospers;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Reports;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Users;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using Npgsql;
using System;
using System.Data.Common;
using System.Reflection;
using System.Text;

namespace Brinotro.Service.CentralizedDatabaseSystem;

/// <summary>
/// The host creates this class, calls ConfigureServices to fill the container and then calls
/// Configure to build the pipeline. Configure's extra parameters are resolved from the container
/// that ConfigureServices filled, so anything Configure asks for must be registered there first.
/// </summary>
public class Startup
{

    /// <summary>
    /// Both values come from the host. The configuration is read many times during service
    /// registration, and the environment decides the database-name postfix, whether the developer
    /// exception page is used and whether sensitive data logging is on.
    /// </summary>
    public Startup(IConfiguration configuration, IWebHostEnvironment environment)
    {

        Configuration = configuration;
        Environment = environment;
    }

    public IConfiguration Configuration { get; }

    public IWebHostEnvironment Environment { get; }

    /// <summary>
    /// Runs once at startup, before Configure and before the container exists. Values needed at
    /// this point are therefore read straight from Configuration through BindObject rather than
    /// through IOptions.
    /// </summary>
    public void ConfigureServices(IServiceCollection services)
    {
        // RegisterHealthChecks has to run before RegisterServices, because RegisterServices adds
        // the database connection check to the builder returned here. Without that builder the
        // database check would have nothing to join, and /health/ready would not report on the
        // database.
        var healthChecksBuilder = RegisterHealthChecks(services);
        RegisterConfigurations(services);
        RegisterServices(services, healthChecksBuilder);

        // BrinotroExceptionFilter is added as a global MVC filter, so it sees exceptions from
        // every controller action, OData controllers included. EnableQueryFeatures allows $filter,
        // $select, $expand, $orderby, $count and $top on actions that accept query options.
        // AddRouteComponents puts every entity set under the "odata" prefix, which inside the
        // mapped branch becomes /CentralizedDatabaseSystem-api/odata/{EntitySet}. GetEdmModel is
        // called only here, so the model is fixed for the life of the process.
        services.AddControllers(options => options.Filters.Add<BrinotroExceptionFilter>())
            .AddOData(options => options.EnableQueryFeatures().AddRouteComponents("odata", GetEdmModel()));

        // A request that names no API version is treated as version 1.0, and responses carry
        // headers listing the supported versions. AddMvc ties this versioning into controller
        // routing and action selection.
        services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
                options.ReportApiVersions = true;
            })
            .AddMvc();

        // The title appears in the OpenAPI document that UseOpenApi serves later, and it is the
        // heading shown by Swagger UI and ReDoc.
        services.AddOpenApiDocument(config => config.Title = "Centralized Database System API");
    }

    /// <summary>
    /// The host resolves every parameter after the first from the container. The outer builder
    /// first gets the prefixed branch and then, after it, whatever UseRPCServer adds with
    /// servicePipeline.
    /// </summary>
    public void Configure(IApplicationBuilder builder, IWebHostEnvironment env, ILogger<Startup> logger
        , CentralizedDatabaseSystemDbContext centralizedDatabaseSystemDbContext, IServicePipeline servicePipeline)
    {

        // Only requests whose path starts with /CentralizedDatabaseSystem-api, matched
        // case-insensitively and by whole segment, enter this branch. Map moves the prefix into
        // PathBase, so the routes below are written without it. For example, a request to
        // /CentralizedDatabaseSystem-api/health/ready is matched by the "/health/ready" endpoint.
        // Requests that enter the branch do not fall back to the outer pipeline.
        builder.Map("/CentralizedDatabaseSystem-api", app =>
        {

            // This delegate runs once, while the branch pipeline is being built, and not for each
            // request. The message is therefore logged a single time at startup, carrying the
            // entry assembly's version and the environment name.
            logger.LogInformation("Application={Application} started. Version={Version} Environment={Environment}", env.ApplicationName, Assembly.GetEntryAssembly()!.GetName().Version, env.EnvironmentName);

            app.UseRequestHostSetting();
            // UseForwardedHeaders rewrites the scheme, host or client address from proxy headers,
            // but only for the headers enabled in ForwardedHeadersOptions and only from known
            // proxies. It sits before routing, so the endpoints and later middleware see the
            // rewritten values.
            app.UseForwardedHeaders();

            // The developer exception page shows stack traces and request details to the caller,
            // so it is limited to Development.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseOpenApi();
            app.UseSwaggerUi(config => config.OperationsSorter = "method");
            // Swagger UI sorts operations by HTTP method. ReDoc is matched inside the branch, so
            // from outside it is reached at /CentralizedDatabaseSystem-api/redoc, and it loads the
            // document from the DocumentPath given here. If the document name or path produced by
            // AddOpenApiDocument changes, DocumentPath has to change with it.
            app.UseReDoc(config =>
            {
                config.Path = "/redoc";
                config.DocumentPath = "/swagger/v1/swagger.json";
            });

            // UseRouting selects the endpoint and UseEndpoints executes it. UseUserIdentity sits
            // between the two, so it runs after the endpoint is known and before any controller or
            // health check executes. Placed after UseEndpoints, it would run only for requests
            // that matched no endpoint.
            app.UseRouting();

            app.UseUserIdentity();


            app.UseEndpoints(endpoints =>
            {
                // MapControllers maps the attribute-routed controllers, including the OData
                // controllers whose routes carry the "odata" prefix set in ConfigureServices.
                endpoints.MapControllers();

                // This endpoint runs every registered check regardless of tags, including the
                // database connection check added in RegisterServices.
                endpoints.MapHealthChecks("/health", new HealthCheckOptions()
                {
                    Predicate = _ => true,
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });

                // Only checks tagged "ready" run here. Those are the OK check and, for MSSQL or
                // PostgreSQL, the database connection check. The endpoint therefore reports
                // Unhealthy when the database cannot be reached within the configured timeout.
                // UIResponseWriter writes a JSON body listing each check's status and duration.
                endpoints.MapHealthChecks("/health/ready", new HealthCheckOptions()
                {
                    Predicate = check => check.Tags.Contains("ready"),
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });

                // Only the OK check carries the "ok" tag, so this endpoint answers without running
                // the database connection check. A database outage shows up on /health and
                // /health/ready but not here.
                endpoints.MapHealthChecks("/health/ok", new HealthCheckOptions()
                {
                    Predicate = check => check.Tags.Contains("ok"),
                    ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
                });


            });

        });

        // This is added to the root pipeline after the Map branch. Requests under the branch
        // prefix are handled inside the branch and never reach what this adds.
        builder.UseRPCServer(servicePipeline);
    }

    /// <summary>
    /// Each EntitySet call adds a set whose string becomes the URL segment under odata/. For
    /// example, EntitySet&lt;PowerGenerator&gt;("PowerGenerator") is served at
    /// odata/PowerGenerator. The convention builder infers keys, usually from a property named Id
    /// or TypeNameId, and GetEdmModel throws if a set's type has no key it can infer. Set names
    /// must be unique, and renaming one changes the public URL.
    /// </summary>
    private static IEdmModel GetEdmModel()
    {

        ODataConventionModelBuilder odataModelBuilder = new();

        // Daily record types and the equipment or master types they relate to are registered side
        // by side. The builder also pulls in types reachable through navigation properties, but
        // only the types named in an EntitySet call get a set and a URL of their own.
        odataModelBuilder.EntitySet<DailyPowerGenerationAndDistribution>("DailyPowerGenerationAndDistribution");
        odataModelBuilder.EntitySet<PowerGenerator>("PowerGenerator");

        odataModelBuilder.EntitySet<DailyProducedWaterTreatmentSystem>("DailyProducedWaterTreatmentSystem");
        odataModelBuilder.EntitySet<ProducedWaterTreatmentSystem>("ProducedWaterTreatmentSystem");
        odataModelBuilder.EntitySet<DailyDeOilerInjection>("DailyDeOilerInjection");

        odataModelBuilder.EntitySet<DailyMajorEquipmentStatus>("DailyMajorEquipmentStatus");
        odataModelBuilder.EntitySet<MajorEquipment>("MajorEquipment");

        odataModelBuilder.EntitySet<DailySK10Production>("DailySK10Production");
        odataModelBuilder.EntitySet<DailyHIPProduction>("DailyHIPProduction");
        odataModelBuilder.EntitySet<DailyFPSOHelangProduction>("DailyFPSOHelangProduction");

        odataModelBuilder.EntitySet<DailyWellHeadAndSeparationSystem>("DailyWellHeadAndSeparationSystem");
        odataModelBuilder.EntitySet<DailyWellStreamCooler>("DailyWellStreamCooler");
        odataModelBuilder.EntitySet<WellStreamCooler>("WellStreamCooler");

        odataModelBuilder.EntitySet<DailyGasCondensateExportSamplerAndExportLine>("DailyGasCondensateExportSamplerAndExportLine");

        odataModelBuilder.EntitySet<DailyHIPWellHeadParameter>("DailyHIPWellHeadParameter");
        odataModelBuilder.EntitySet<HIPWellHead>("HIPWellHead");
        odataModelBuilder.EntitySet<DailyLWPWellHeadParameter>("DailyLWPWellHeadParameter");
        odataModelBuilder.EntitySet<LWPWellHead>("LWPWellHead");

        odataModelBuilder.EntitySet<DailyKawasakiExportCompressor>("DailyKawasakiExportCompressor");
        odataModelBuilder.EntitySet<KawasakiExportCompressor>("KawasakiExportCompressor");
        odataModelBuilder.EntitySet<DailyRollsRoyceRB211Engine>("DailyRollsRoyceRB211Engine");
        odataModelBuilder.EntitySet<RollsRoyceRB211Engine>("RollsRoyceRB211Engine");

        odataModelBuilder.EntitySet<DailyGlycolPump>("DailyGlycolPump");
        odataModelBuilder.EntitySet<GlycolPump>("GlycolPump");
        odataModelBuilder.EntitySet<DailyGlycolTrain>("DailyGlycolTrain");
        odataModelBuilder.EntitySet<GlycolTrain>("GlycolTrain");
        odataModelBuilder.EntitySet<DailyGlycolStock>("DailyGlycolStock");

        odataModelBuilder.EntitySet<Logistic>("Logistic");
        odataModelBuilder.EntitySet<DailyLogistic>("DailyLogistic");

        odataModelBuilder.EntitySet<DailyAnalysisResult>("DailyAnalysisResult");
        odataModelBuilder.EntitySet<DailyCoolingMediumSystem>("DailyCoolingMediumSystem");
        odataModelBuilder.EntitySet<CoolingMediumSystem>("CoolingMediumSystem");

        odataModelBuilder.EntitySet<DailyMaximoWorkOrder>("DailyMaximoWorkOrder");
        odataModelBuilder.EntitySet<WorkOrderType>("WorkOrderType");

        // The namespace prefix selects the Utilities type. OData uses only the string argument, so
        // the URL segment is still plain Utility.
        odataModelBuilder.EntitySet<Domain.Utilities.Utility>("Utility");
        odataModelBuilder.EntitySet<DailyUtility>("DailyUtility");
        odataModelBuilder.EntitySet<DailyWaterTank>("DailyWaterTank");
        odataModelBuilder.EntitySet<DailyNitrogenGenerator>("DailyNitrogenGenerator");

        odataModelBuilder.EntitySet<Vendor>("Vendor");
        odataModelBuilder.EntitySet<DailyVendorActivity>("DailyVendorActivity");
        odataModelBuilder.EntitySet<DailyLWPActivity>("DailyLWPActivity");

        odataModelBuilder.EntitySet<DailyCommunicationSystem>("DailyCommunicationSystem");

        odataModelBuilder.EntitySet<DailyCiNalco>("DailyCiNalco");
        odataModelBuilder.EntitySet<DailyInowacInjection>("DailyInowacInjection");

        odataModelBuilder.EntitySet<DailySandDisposalDesander>("DailySandDisposalDesander");
        odataModelBuilder.EntitySet<SandDisposalDesander>("SandDisposalDesander");

        odataModelBuilder.EntitySet<DailyHIPAndLWPSummary>("DailyHIPAndLWPSummary");
        odataModelBuilder.EntitySet<DailyFPSOHelangSummary>("DailyFPSOHelangSummary");

        odataModelBuilder.EntitySet<DailyHealthSafetyEnvironment>("DailyHealthSafetyEnvironment");
        odataModelBuilder.EntitySet<DailyLifeBoat>("DailyLifeBoat");
        odataModelBuilder.EntitySet<DailyLongTermOverridesInhibitsOnAlarmTrip>("DailyLongTermOverridesInhibitsOnAlarmTrip");
        odataModelBuilder.EntitySet<DailyLossOfPrimaryContainmentIncident>("DailyLossOfPrimaryContainmentIncident");
        odataModelBuilder.EntitySet<DailyOperatingChange>("DailyOperatingChange");
        odataModelBuilder.EntitySet<LifeBoat>("LifeBoat");
        odataModelBuilder.EntitySet<LongTermOverridesInhibitsOnAlarmTrip>("LongTermOverridesInhibitsOnAlarmTrip");
        odataModelBuilder.EntitySet<OperatingChange>("OperatingChange");
        odataModelBuilder.EntitySet<DailyDiesel>("DailyDiesel");

        // AuditTrail comes from the shared core domain, but it is exposed here in the same way as
        // the service's own entities, at odata/AuditTrail.
        odataModelBuilder.EntitySet<Core.Domain.AuditTrails.AuditTrail>("AuditTrail");

        odataModelBuilder.EntitySet<DailyFPSOFieldD>("DailyFPSOFieldD");
        odataModelBuilder.EntitySet<DailyHIPFieldD>("DailyHIPFieldD");

        odataModelBuilder.EntitySet<MonthlyFPSOFieldMY>("MonthlyFPSOFieldMY");
        odataModelBuilder.EntitySet<MonthlyHIPFieldMY>("MonthlyHIPFieldMY");

        odataModelBuilder.EntitySet<MonthlyReservoir>("MonthlyReservoir");
        odataModelBuilder.EntitySet<Well>("Well");
        odataModelBuilder.EntitySet<ProductionZone>("ProductionZone");

        odataModelBuilder.EntitySet<MonthlyWellProduction>("MonthlyWellProduction");

        odataModelBuilder.EntitySet<MonthlyWellTest>("MonthlyWellTest");

        odataModelBuilder.EntitySet<DailyEstimatedWellCondensateProduction>("DailyEstimatedWellCondensateProduction");
        odataModelBuilder.EntitySet<DailyAllocatedWellCondensateProduction>("DailyAllocatedWellCondensateProduction");

        odataModelBuilder.EntitySet<DailyEstimatedWellGasProduction>("DailyEstimatedWellGasProduction");
        odataModelBuilder.EntitySet<DailyAllocatedWellGasProduction>("DailyAllocatedWellGasProduction");

        odataModelBuilder.EntitySet<DailyEstimatedWellWaterProduction>("DailyEstimatedWellWaterProduction");
        odataModelBuilder.EntitySet<DailyAllocatedWellWaterProduction>("DailyAllocatedWellWaterProduction");

        // Each of these wells has its own calculation type and its own set. A further well of this
        // kind is reachable over OData only once its type gets its own line here. The shared
        // WellProductionCalculation set further down is a separate set.
        odataModelBuilder.EntitySet<DailyHL1WellProductionCalculation>("DailyHL1WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL2WellProductionCalculation>("DailyHL2WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL3WellProductionCalculation>("DailyHL3WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL4WellProductionCalculation>("DailyHL4WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL5WellProductionCalculation>("DailyHL5WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL6WellProductionCalculation>("DailyHL6WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL7WellProductionCalculation>("DailyHL7WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL8WellProductionCalculation>("DailyHL8WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL9WellProductionCalculation>("DailyHL9WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL10WellProductionCalculation>("DailyHL10WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL11WellProductionCalculation>("DailyHL11WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHL12WellProductionCalculation>("DailyHL12WellProductionCalculation");

        odataModelBuilder.EntitySet<DailyHM1WellProductionCalculation>("DailyHM1WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHM2WellProductionCalculation>("DailyHM2WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHM3WellProductionCalculation>("DailyHM3WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHM4WellProductionCalculation>("DailyHM4WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyHM5WellProductionCalculation>("DailyHM5WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyLA1WellProductionCalculation>("DailyLA1WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyLA2WellProductionCalculation>("DailyLA2WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyLA3WellProductionCalculation>("DailyLA3WellProductionCalculation");

        odataModelBuilder.EntitySet<DailyBU1ST1WellProductionCalculation>("DailyBU1ST1WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyBU2WellProductionCalculation>("DailyBU2WellProductionCalculation");
        odataModelBuilder.EntitySet<DailyBU3WellProductionCalculation>("DailyBU3WellProductionCalculation");

        odataModelBuilder.EntitySet<DailyHIPSale>("DailyHIPSale");
        odataModelBuilder.EntitySet<DailyFPSOSale>("DailyFPSOSale");
        // The qualification picks the SalesD type. The set name is still just the string
        // "DailyGasMetering".
        odataModelBuilder.EntitySet<Domain.SalesD.DailyGasMetering>("DailyGasMetering");
        odataModelBuilder.EntitySet<DailyCondensateCalculated>("DailyCondensateCalculated");

        odataModelBuilder.EntitySet<MonthlyHIPSale>("MonthlyHIPSale");
        odataModelBuilder.EntitySet<MonthlyFPSOSale>("MonthlyFPSOSale");

        odataModelBuilder.EntitySet<DailyGasProductionDeliverySchedule>("DailyGasProductionDeliverySchedule");
        odataModelBuilder.EntitySet<MonthlyGasProductionDeliverySchedule>("MonthlyGasProductionDeliverySchedule");

        odataModelBuilder.EntitySet<CombinedDailyReport>("CombinedDailyReport");
        odataModelBuilder.EntitySet<PEReport>("PEReport");

        odataModelBuilder.EntitySet<MonthlyReservoirProduction>("MonthlyReservoirProduction");

        odataModelBuilder.EntitySet<GasDefermentDetail>("GasDefermentDetail");
        odataModelBuilder.EntitySet<OilDefermentDetail>("OilDefermentDetail");
        odataModelBuilder.EntitySet<SK10OilTemplateReport>("SK10OilTemplateReport");
        odataModelBuilder.EntitySet<SK10GasTemplateReport>("SK10GasTemplateReport");
        odataModelBuilder.EntitySet<HelangGasTemplateReport>("HelangGasTemplateReport");
        odataModelBuilder.EntitySet<HelangOilTemplateReport>("HelangOilTemplateReport");
        odataModelBuilder.EntitySet<LayangGasTemplateReport>("LayangGasTemplateReport");
        odataModelBuilder.EntitySet<LayangOilTemplateReport>("LayangOilTemplateReport");
        odataModelBuilder.EntitySet<BerylGasTemplateReport>("BerylGasTemplateReport");

        odataModelBuilder.EntitySet<DailyAvailabilityAndReliability>("DailyAvailabilityAndReliability");
        odataModelBuilder.EntitySet<MonthlyHIPAvailabilityAndReliabilityCalculation>("MonthlyHIPAvailabilityAndReliabilityCalculation");
        odataModelBuilder.EntitySet<MonthlyLayangAvailabilityAndReliabilityCalculation>("MonthlyLayangAvailabilityAndReliabilityCalculation");
        odataModelBuilder.EntitySet<MonthlyFPSOAvailabilityAndReliabilityCalculation>("MonthlyFPSOAvailabilityAndReliabilityCalculation");
        odataModelBuilder.EntitySet<YearlyAverageAvailabilityCalculation>("YearlyAverageAvailabilityCalculation");
        odataModelBuilder.EntitySet<YearlyAverageReliabilityCalculation>("YearlyAverageReliabilityCalculation");
        odataModelBuilder.EntitySet<YearlyTargetCalculation>("YearlyTargetCalculation");
        odataModelBuilder.EntitySet<YearlyHIPAvailabilityCalculation>("YearlyHIPAvailabilityCalculation");
        odataModelBuilder.EntitySet<YearlyHIPReliabilityCalculation>("YearlyHIPReliabilityCalculation");
        odataModelBuilder.EntitySet<YearlyFPSOAvailabilityCalculation>("YearlyFPSOAvailabilityCalculation");
        odataModelBuilder.EntitySet<YearlyFPSOReliabilityCalculation>("YearlyFPSOReliabilityCalculation");
        odataModelBuilder.EntitySet<YearlyLayangAvailabilityCalculation>("YearlyLayangAvailabilityCalculation");
        odataModelBuilder.EntitySet<YearlyLayangReliabilityCalculation>("YearlyLayangReliabilityCalculation");

        odataModelBuilder.EntitySet<DailyProductionOperationsReport>("DailyProductionOperationsReport");
        odataModelBuilder.EntitySet<DailyProductionOperationsReportRecipient>("DailyProductionOperationsReportRecipient");

        odataModelBuilder.EntitySet<WellTestValidation>("WellTestValidation");
        odataModelBuilder.EntitySet<AcceptedWellTestValidation>("AcceptedWellTestValidation");
        odataModelBuilder.EntitySet<DailyRawWellTest>("DailyRawWellTest");
        odataModelBuilder.EntitySet<DailyWellTest>("DailyWellTest");

        odataModelBuilder.EntitySet<DailySummaryReportCumulativeTotal>("DailySummaryReportCumulativeTotal");
        odataModelBuilder.EntitySet<DailySummaryReportFlowAverage>("DailySummaryReportFlowAverage");
        odataModelBuilder.EntitySet<DailySummaryReportFlowWeightedAverage>("DailySummaryReportFlowWeightedAverage");
        odataModelBuilder.EntitySet<DailySummaryReportGasCompositionAverage>("DailySummaryReportGasCompositionAverage");
        odataModelBuilder.EntitySet<DailySummaryReportGasCompositionAveragePercentage>("DailySummaryReportGasCompositionAveragePercentage");
        odataModelBuilder.EntitySet<DailySummaryReportPeriodTotal>("DailySummaryReportPeriodTotal");
        odataModelBuilder.EntitySet<DailySummaryReportTotalCompositionCalculation>("DailySummaryReportTotalCompositionCalculation");

        odataModelBuilder.EntitySet<DailyHIPFiscalMeteringReport>("DailyHIPFiscalMeteringReport");
        odataModelBuilder.EntitySet<DailyHIPFiscalMeteringReportNotificationRecipient>("DailyHIPFiscalMeteringReportNotificationRecipient");

        odataModelBuilder.EntitySet<HIPLabReport>("HIPLabReport");

        odataModelBuilder.EntitySet<CondensateEscapeTask>("CondensateEscapeTask");
        odataModelBuilder.EntitySet<CondensateMeteringEvent>("CondensateMeteringEvent");

        odataModelBuilder.EntitySet<Recipient>("Recipient");

        // Inside Startup, the type argument Configuration names the entity type and not the
        // Startup property, because C# looks up only types when resolving a type argument.
        odataModelBuilder.EntitySet<Configuration>("Configuration");
        odataModelBuilder.EntitySet<TotalCumulativeMonthlyReservoir>("TotalCumulativeMonthlyReservoir");

        odataModelBuilder.EntitySet<WellProductionCalculation>("WellProductionCalculation");

        odataModelBuilder.EntitySet<FaultDetectionUserConfiguration>("FaultDetectionUserConfiguration");
        odataModelBuilder.EntitySet<FaultDetectionTask>("FaultDetectionTask");
        odataModelBuilder.EntitySet<GasCompositionEvent>("GasCompositionEvent");
        odataModelBuilder.EntitySet<GasChromatographyAnomalyEvent>("GasChromatographyAnomalyEvent");
        odataModelBuilder.EntitySet<StreamDensitometerEvent>("StreamDensitometerEvent");

        odataModelBuilder.EntitySet<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>("DailyRollsRoyceRB211EngineAdditionalParamMonitoring");

        odataModelBuilder.EntitySet<MonthlyHelangLayangMeteringReport>("MonthlyHelangLayangMeteringReport");

        // This turns the builder into the finished IEdmModel. Sets added to the builder after this
        // call would not appear in the returned model.
        return odataModelBuilder.GetEdmModel();
    }

    /// <summary>
    /// Selects the EF Core provider from the "Provider" string, compared case-insensitively, so
    /// "postgresql" and "PostgreSQL" behave the same. Only the MSSQL and PostgreSQL branches add a
    /// database health check, and only when a health checks builder is given; MYSQL and InMemory
    /// get none. Any other provider value leaves the
    /// options untouched and returns them as they are. For InMemory the connection string is used
    /// as the in-memory database name.
    /// </summary>
    private DbContextOptionsBuilder ConfigureSqlProvider(IServiceProvider serviceProvider, string sourceName, string provider, string connectionString, DbContextOptionsBuilder options, IHealthChecksBuilder healthChecksBuilder)
    {
        // This is bound again every time the method runs, which is each time a context's options
        // delegate calls it. The resulting timeout only matters to the health check registrations
        // inside this method. For example, a TimeoutInSeconds of 10 gives a 10-second limit.
        var healthChecksConfigurations = Configuration.BindObject<HealthChecksConfigurations>(new());
        var timeoutSpan = TimeSpan.FromSeconds(healthChecksConfigurations.TimeoutInSeconds);

        if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            // SQL Server is configured without a retry strategy or split queries, unlike the
            // PostgreSQL branch below, so its queries use EF Core's default single-query loading.
            options.UseSqlServer(connectionString);

            // The ?. operator skips the call when the builder is null, which is how both DbContext
            // delegates in RegisterServices call this method. Health check names must be unique.
            // If a builder were also passed here, "Database connection" would be registered twice
            // alongside the check added in RegisterServices, and the health check service would
            // reject the duplicate name.
            healthChecksBuilder?.AddSqlServer(connectionString, timeout: timeoutSpan, failureStatus: HealthStatus.Unhealthy, name: "Database connection", tags: new[] { "ready", "live" });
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
            // In this branch the context connects through the keyed NpgsqlDataSource registered in
            // RegisterServices under sourceName, so that data source's settings, such as dynamic
            // JSON, apply to the context. Here connectionString only feeds the health check.
            // GetRequiredKeyedService throws if nothing is registered under the key, for example
            // if sourceName does not match "Main" or "Migration".
            options.UseNpgsql(serviceProvider.GetRequiredKeyedService<DbDataSource>(sourceName), option =>
            {
                // On transient failures EF Core retries an operation up to 3 more times, with
                // delays capped at 5 seconds. The empty list adds no error codes to Npgsql's own
                // transient set. Under a retrying strategy, a transaction opened by the code
                // itself must run inside Database.CreateExecutionStrategy(), or EF Core throws.
                // Split queries load each included collection with a separate SQL statement, so
                // results can combine rows read at different moments if data changes between the
                // statements.
                option.EnableRetryOnFailure(3, TimeSpan.FromSeconds(5), new List<string>()).UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery);
            });

            options.ConfigureWarnings(warnings =>
            {
                // This silences EF Core's logged warning about foreign key properties mapped to
                // tables unrelated to the principal. The model is built the same way; only the
                // warning is dropped, and only for PostgreSQL.
                warnings.Ignore(RelationalEventId.ForeignKeyPropertiesMappedToUnrelatedTables);
            });

            // As in the SQL Server branch, the check connects with the plain connection string
            // rather than the keyed data source the context uses, and it is skipped when no
            // builder is passed.
            healthChecksBuilder?.AddNpgSql(connectionString, timeout: timeoutSpan, failureStatus: HealthStatus.Unhealthy, name: "Database connection", tags: new[] { "ready", "live" });
        }

        // Options are returned so the callers can keep chaining. For a provider string that
        // matches no branch, no database provider has been set, and EF Core throws when the
        // context is first used.
        return options;
    }

    /// <summary>
    /// Each section is bound under its class name. For example, the "ProsperConfigurations" section
    /// fills IOptions&lt;ProsperConfigurations&gt;. Binding is deferred until the options are first
    /// requested. A missing section produces an instance with default property values rather than
    /// an error.
    /// </summary>
    private IServiceCollection RegisterConfigurations(IServiceCollection services)
    {
        services.Configure<RequestHostSettingConfigurations>(Configuration.GetSection(nameof(RequestHostSettingConfigurations)));
        services.Configure<RabbitMQMessageQueueClientConfigurations>(Configuration.GetSection(nameof(RabbitMQMessageQueueClientConfigurations)));
        services.Configure<ExchangeConfigurations>(Configuration.GetSection(nameof(ExchangeConfigurations)));
        services.Configure<ExchangeConfigurations>(Configuration.GetSection(nameof(ExchangeConfigurations)));
        services.Configure<DateTimeConfigurations>(Configuration.GetSection(nameof(DateTimeConfigurations)));
        services.Configure<DataExtractorSubscriberBackgroundServiceConfigurations>(Configuration.GetSection(nameof(DataExtractorSubscriberBackgroundServiceConfigurations)));
        services.Configure<UniformanceConfigurations>(Configuration.GetSection(nameof(UniformanceConfigurations)));
        services.Configure<ObjectUpdatedPublisherConfigurations>(Configuration.GetSection(nameof(ObjectUpdatedPublisherConfigurations)));
        services.Configure<ProsperConfigurations>(Configuration.GetSection(nameof(ProsperConfigurations)));
        services.Configure<EnvironmentConfigurations>(Configuration.GetSection(nameof(EnvironmentConfigurations)));
        services.Configure<BackgroundServiceConfigurations>(Configuration.GetSection(nameof(BackgroundServiceConfigurations)));
        services.Configure<ReportConfigurations>(Configuration.GetSection(nameof(ReportConfigurations)));
        services.Configure<CondensateEscapeConfigurations>(Configuration.GetSection(nameof(CondensateEscapeConfigurations)));
        services.Configure<FaultDetectionConfigurations>(Configuration.GetSection(nameof(FaultDetectionConfigurations)));
        
        return services;
    }

    /// <summary>
    /// Reads settings eagerly, registers the PostgreSQL data sources and both contexts, then adds
    /// the bulk of the services and handlers. The hosted services controlled by IsDisabled switches
    /// are added last.
    /// </summary>
    private IServiceCollection RegisterServices(IServiceCollection services, IHealthChecksBuilder healthChecksBuilder)
    {
        // DbContext configurations

        var environmentConfigurations = Configuration.BindObject<EnvironmentConfigurations>(new());

        // Both strings come from the ConnectionStrings section. "Database" serves the main
        // context, its data source and the health check. "MigrationDatabase" serves only the
        // migration context and its data source.
        var connectionString = Configuration.GetConnectionString("Database");
        var connectionMigrationString = Configuration.GetConnectionString("MigrationDatabase");
        // When IsAddEnvironmentPostFix is false, both strings are used exactly as configured.
        if (environmentConfigurations.IsAddEnvironmentPostFix)
        {
            // The pattern captures the literal "Database=" as group one and the value up to the
            // next semicolon as group two. In "Host=h;Database=cds;Username=u", group one is
            // "Database=" and group two is "cds", and the rewrite done by
            // ToConnectionStringWithEnvironmentPostFix works from that match and the environment
            // name. A string that names its database another way, such as with Initial Catalog,
            // gives the pattern no match.
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", Environment.EnvironmentName);
            connectionMigrationString = connectionMigrationString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", Environment.EnvironmentName);
        }

        // GetConnectionString reads ConnectionStrings:Provider, so the provider name sits beside
        // the connection strings. If that key is missing, provider is null, the Equals call below
        // throws a NullReferenceException, and startup stops.
        var provider = Configuration.GetConnectionString("Provider");

        var healthChecksConfigurations = Configuration.BindObject<HealthChecksConfigurations>(new());
        var timeoutSpan = TimeSpan.FromSeconds(healthChecksConfigurations.TimeoutInSeconds);
        // The database check is attached here, once, to the builder from RegisterHealthChecks,
        // using the main connection string after any postfix. MYSQL and InMemory get no database
        // check, so for them /health/ready covers only the OK check.
        if (provider.Equals("MSSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            healthChecksBuilder.AddSqlServer(connectionString, timeout: timeoutSpan, failureStatus: HealthStatus.Unhealthy, name: "Database connection", tags: new[] { "ready", "live" });
        }
        else if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            healthChecksBuilder.AddNpgSql(connectionString, timeout: timeoutSpan, failureStatus: HealthStatus.Unhealthy, name: "Database connection", tags: new[] { "ready", "live" });
        }

        // Keyed data sources are registered only for PostgreSQL, which is the only branch of
        // ConfigureSqlProvider that looks them up. The keys "Main" and "Migration" must equal the
        // sourceName strings passed in the AddDbContext delegates below.
        if (provider.Equals("PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
        {
            // EnableDynamicJson lets Npgsql read and write arbitrary CLR types as json or jsonb
            // through System.Text.Json. Name labels the data source, for example in tracing and
            // metrics.
            services.AddNpgsqlDataSource(connectionString, pgBuilder =>
            {
                pgBuilder.Name = "Main";
                pgBuilder.EnableDynamicJson();

            }, serviceKey: "Main");

            services.AddNpgsqlDataSource(connectionMigrationString, pgBuilder =>
            {
                pgBuilder.Name = "Migration";
                pgBuilder.EnableDynamicJson();
            }, serviceKey: "Migration");
        }

        // AddDbContext registers the context as scoped. The options delegate receives the service
        // provider, which is what lets ConfigureSqlProvider fetch the keyed data source. TrackAll
        // makes query results change-tracked by default, so loaded entities are saved by
        // SaveChanges unless a query uses AsNoTracking. Detailed errors give fuller exception
        // messages, and sensitive data logging, on only in Development, puts parameter values into
        // logs.
        services.AddDbContext<CentralizedDatabaseSystemDbContext>((serviceProvider, options) =>
        {

            // Passing null for the builder keeps this delegate, which runs whenever context
            // options are built, from adding health checks. Adding them here would register
            // "Database connection" again beside the check added above.
            ConfigureSqlProvider(serviceProvider, "Main", provider, connectionString, options, null)
                    .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll)
                    .EnableDetailedErrors(true)
                    .EnableSensitiveDataLogging(Environment.IsDevelopment());
        });


        // The migration context gets the same settings but uses the "Migration" data source and
        // connectionMigrationString. Its database or credentials can therefore differ from those
        // of the main context.
        services.AddDbContext<CentralizedDatabaseSystemMigrationDbContext>((serviceProvider, options) =>
        {

            ConfigureSqlProvider(serviceProvider, "Migration", provider, connectionMigrationString, options, null)
                    .UseQueryTrackingBehavior(QueryTrackingBehavior.TrackAll)
                    .EnableDetailedErrors(true)
                    .EnableSensitiveDataLogging(Environment.IsDevelopment());
        });


        // These copies are taken at startup. The ones used below are the user, notification and
        // email settings, wrapped as fixed IOptions, and the three IsDisabled switches. None of
        // them is read again if configuration changes later.
        var uniformanceConfigurations = Configuration.BindObject<UniformanceConfigurations>(new());
        var objectUpdatedPublisherConfigurations = Configuration.BindObject<ObjectUpdatedPublisherConfigurations>(new());
        // This copy is registered below as a singleton IOptions<UserConfigurations>. A closed
        // registration takes precedence over the open-generic options manager, so consumers get
        // this startup copy rather than a freshly bound one.
        var userConfigurations = Configuration.BindObject<UserConfigurations>(new());
        var notificationConfigurations = Configuration.BindObject<NotificationConfigurations>(new());
        var emailConfigurations = Configuration.BindObject<EmailConfigurations>(new());
        
        var backgroundServiceConfigurations = Configuration.BindObject<BackgroundServiceConfigurations>(new());
        
        var condensateEscapeConfigurations = Configuration.BindObject<CondensateEscapeConfigurations>(new());
        
        var faultDetectionConfigurations = Configuration.BindObject<FaultDetectionConfigurations>(new());

        // Hosted services are started one after another in registration order, so
        // MigrationBackgroundService is started before the others; whether its work finishes first
        // depends on when its StartAsync returns. The Domain and Core IUnitOfWork interfaces are
        // separate descriptors for UnitOfWork, so within one scope they resolve to two different
        // UnitOfWork instances. IProcessExtractedDataService<FPSOHelangDailyReport> has two
        // implementations: an IEnumerable request gets both, and a single request gets the later
        // one, DPORProcessExtractedDataService.
        services
            .AddScoped<Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
            .AddScoped<IMigrationUnitOfWork, MigrationUnitOfWork>()
            .AddScoped<IMigrationManager, MigrationManager>()
            .AddHostedService<MigrationBackgroundService>()
            .AddSingleton<Helper>()
            .AddScoped<IDefermentService, DefermentService>()
            .AddScoped<Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork, UnitOfWork>()
            .AddGenericService() // Add Generic Service
            .AddODataGenericService() // Add OData Generic Service
            .AddUnitGenericService() // Add Unit Generic Service
            .AddRabbitMQClient() // Add RabbitMQ Client for using Message Queue either Command or Publish
            .AddAuditTrail()

            #region Message handler

            .AddScoped(typeof(IHandler<>), typeof(ModelValidationHandler<>))
            .AddScoped(typeof(IHandler<>), typeof(CombinedDailyReportSectionHandler<>))
            .AddScoped(typeof(IHandler<>), typeof(PEReportSectionHandler<>))
            .AddScoped(typeof(IHandler<>), typeof(UniformanceValidationHandler<>))
            .AddScoped<IHandler<DailyFPSOHelangProduction>, DailyFPSOHelangProductionHandler>()
            .AddScoped<IHandler<DailyHIPProduction>, DailyHIPProductionHandler>()
            .AddScoped<IHandler<DailySK10Production>, DailySK10ProductionHandler>()
            .AddScoped<IHandler<DailyFPSOFieldD>, DailyFPSOFieldDHandler>()
            .AddScoped<IHandler<DailyHIPFieldD>, DailyHIPFieldDHandler>()
            .AddScoped<IHandler<DailyHIPSale>, DailyHIPSaleHandler>()
            .AddScoped<IHandler<DailyFPSOSale>, DailyFPSOSaleHandler>()
            .AddScoped<IHandler<GasDefermentDetail>, GasDefermentDetailHandler>()
            .AddScoped<IHandler<OilDefermentDetail>, OilDefermentDetailHandler>()
            .AddScoped<IHandler<HelangGasTemplateReport>, HelangGasTemplateReportHandler>()
            .AddScoped<IHandler<LayangGasTemplateReport>, LayangGasTemplateReportHandler>()
            .AddScoped<IHandler<BerylGasTemplateReport>, BerylGasTemplateReportHandler>()
            .AddScoped<IHandler<SK10GasTemplateReport>, SK10GasTemplateReportHandler>()
            .AddScoped<IHandler<HelangOilTemplateReport>, HelangOilTemplateReportHandler>()
            .AddScoped<IHandler<LayangOilTemplateReport>, LayangOilTemplateReportHandler>()
            .AddScoped<IHandler<SK10OilTemplateReport>, SK10OilTemplateReportHandler>()
            .AddScoped<IHandler<MonthlyFPSOAvailabilityAndReliabilityCalculation>, MonthlyAvailabilityAndReliabilityCalculationBaseHandler<MonthlyFPSOAvailabilityAndReliabilityCalculation>>()
            .AddScoped<IHandler<MonthlyHIPAvailabilityAndReliabilityCalculation>, MonthlyAvailabilityAndReliabilityCalculationBaseHandler<MonthlyHIPAvailabilityAndReliabilityCalculation>>()
            .AddScoped<IHandler<MonthlyLayangAvailabilityAndReliabilityCalculation>, MonthlyAvailabilityAndReliabilityCalculationBaseHandler<MonthlyLayangAvailabilityAndReliabilityCalculation>>()
            .AddScoped<IHandler<YearlyTargetCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyTargetCalculation>>()
            .AddScoped<IHandler<YearlyHIPAvailabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyHIPAvailabilityCalculation>>()
            .AddScoped<IHandler<YearlyHIPReliabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyHIPReliabilityCalculation>>()
            .AddScoped<IHandler<YearlyFPSOAvailabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyFPSOAvailabilityCalculation>>()
            .AddScoped<IHandler<YearlyFPSOReliabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyFPSOReliabilityCalculation>>()
            .AddScoped<IHandler<YearlyLayangAvailabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyLayangAvailabilityCalculation>>()
            .AddScoped<IHandler<YearlyLayangReliabilityCalculation>, YearlyAvailabilityAndReliabilityCalculationBaseHandler<YearlyLayangReliabilityCalculation>>()
            .AddScoped<IHandler<DailyHealthSafetyEnvironment>, DailyHealthSafetyEnvironmentHandler>()
            .AddScoped<IHandler<DailyProductionOperationsReport>, DailyProductionOperationsReportHandler>()
            .AddScoped<IHandler<DailyHIPWellHeadParameter>, DailyHIPWellHeadParameterHandler>()
            .AddScoped<IHandler<DailyLWPWellHeadParameter>, DailyLWPWellHeadParameterHandler>()
            .AddScoped<IHandler<DailyRawWellTest>, DailyRawWellTestHandler>()
            .AddScoped<IHandler<DailyWellTest>, DailyWellTestHandler>()
            .AddScoped<IHandler<WellTestValidation>, WellTestValidationHandler>()
            .AddScoped<IHandler<DailyHIPFiscalMeteringReport>, DailyHIPFiscalMeteringReportHandler>()
            .AddScoped<IHandler<HIPLabReport>, HIPLabReportHandler>()
            .AddScoped<IHandler<CondensateMeteringEvent>, CondensateMeteringEventHandler>()
            .AddScoped<IHandler<WellProductionCalculation>, WellProductionCalculationHandler>()
            .AddScoped<IHandler<DailyCiNalco>, DailyCiNalcoHandler>()
            .AddScoped<IHandler<DailyInowacInjection>, DailyInowacInjectionHandler>()
            .AddScoped<IHandler<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>, DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler>()

            .AddSingleton(typeof(IDataExtractorSubscriberService<>), typeof(DataExtractorSubscriberService<>))
            .AddScoped<IProcessExtractedDataService<FPSOHelangDailyReport>, Domain.FPSOHelangDailyReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<FPSOHelangDailyReport>, DPORProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<SOSDailyOperationReport>, Domain.SOSDailyOperationReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<FPSOLabDailyReport>, Domain.FPSOLabDailyReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<ProcessDailyReport>, Domain.ProcessDailyReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<InstrumentDailyReport>, Domain.InstrumentDailyReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<NinetyDailyGasProductionDelivery>, Domain.DailyGasProductionDeliverySchedules.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<PEMonthlyReport>, Domain.PEMonthlyReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>, Domain.QAQCDailyProductionReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<VendorReport>, Domain.VendorReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<DefermentDetailReport>, Domain.Deferments.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<FPSOProductionDBReport>, Domain.FPSOProductionDBReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<CondensateStreamReport>, Domain.CondensateStreamReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport>, Domain.WellTestReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<DailyGasMeteringReport>, Domain.DailyGasMeteringReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<Domain.PIMSAndMETReport.PIMSAndMETReport>, Domain.PIMSAndMETReport.ProcessExtractedDataService>()
            .AddScoped<IUniformanceService, UniformanceService>()
            .AddScoped<IProcessExtractedDataService<AvailabilityAndReliabilityReport>, Domain.AvailabilityAndReliabilityReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<MusterListAndERTReport>, Domain.MusterListAndERTReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<SK10DailyProductionOperationsReport>, Domain.SK10DailyProductionOperationsReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<VendorDailyProgressReport>, Domain.VendorDailyProgressReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<RawWellTestReport>, Domain.RawWellTestReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<DailyReportSummaryReport>, Domain.DailyReportSummaryReports.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<DailyOilMeteringReport>, Domain.DailyOilMeteringReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<DailyGasChromatographyAnalysisReport>, Domain.DailyGasChromatographyAnalysisReport.ProcessExtractedDataService>()
            .AddScoped<IProcessExtractedDataService<ExtractedHIPLabReport>, Domain.HIPLabReports.ProcessExtractedDataService>()

            #endregion

            .AddUserIdentity()
            .AddHttpContextAccessor()
            .AddHostedService<DataExtractorSubscriberBackgroundService>()
            .AddRPCServer(rpcServerConfigurations => rpcServerConfigurations.WithQueueName("centralizeddatabasesystem-api"))
            .AddSingleton<IUniformanceAPIClient, UniformanceCurlExeAPIClient>()
            .AddSingleton<UniformanceCurlExeAPIClient>()
            .AddSingleton<IProsperAPIClient, ProsperAPIClient>()
            .AddHostedService<LayangWellUniformanceService>()
            .AddSingleton<IOptions<UserConfigurations>>(Options.Create(userConfigurations))
            .AddScoped<IUserUnitOfWork, UserUnitOfWork>()
            .AddODataHttpClient("UserUnitOfWork") // Add OData HttpClient for communicate/read data with other OData Service
            .AddSingleton<IOptions<NotificationConfigurations>>(Options.Create(notificationConfigurations))
            .AddSingleton<IOptions<EmailConfigurations>>(Options.Create(emailConfigurations))
            .AddScoped<IDailyRawWellTestService, DailyRawWellTestService>()
            .AddScoped<IDailyWellTestService, DailyWellTestService>()
            .AddScoped<INotificationService, NotificationService>()
            .AddScoped<IDataPatchService, DataPatchService>()
            .AddScoped<IProsperService, ProsperService>()
            .AddScoped<IWellTestValidationDataService, WellTestValidationDataService>()
            .AddScoped<IDailyHIPFiscalMeteringReportService, DailyHIPFiscalMeteringReportService>()
            .AddHttpClient<INotificationAPIClient, Infrastructure.Notifications.NotificationAPIClient>().Services
            .AddHttpClient<IProsperAPIClient, ProsperAPIClient>().Services
            .AddScoped<IReportService, ReportService>()
            .AddHttpClient<IReportAPIClient, Infrastructure.Reports.ReportAPIClient>().Services
            .AddScoped<ICondensateEscapeService, CondensateEscapeService>()
            .AddScoped<IFaultDetectionService, FaultDetectionService>();

        // These publishing handlers are added on top of the IHandler registrations above. An
        // IEnumerable<IHandler<T>> request gets every match, the open-generic handlers included. A
        // single IHandler<T> request gets the last closed registration, which for these types is
        // the publishing handler. Each line is its own singleton descriptor, so the IHandler and
        // ICollectionHandler lines for one type produce two separate
        // ObjectUpdatedPublishingHandler instances, and both live for the whole process.
        services.AddSingleton<IHandler<CombinedDailyReport>, ObjectUpdatedPublishingHandler<CombinedDailyReport>>();
        services.AddSingleton<ICollectionHandler<CombinedDailyReport>, ObjectUpdatedPublishingHandler<CombinedDailyReport>>();

        services.AddSingleton<IHandler<DailySK10Production>, ObjectUpdatedPublishingHandler<DailySK10Production>>();
        services.AddSingleton<IHandler<DailyFPSOHelangProduction>, ObjectUpdatedPublishingHandler<DailyFPSOHelangProduction>>();
        services.AddSingleton<IHandler<DailyHIPProduction>, ObjectUpdatedPublishingHandler<DailyHIPProduction>>();

        services.AddSingleton<IHandler<DailyHIPFiscalMeteringReport>, ObjectUpdatedPublishingHandler<DailyHIPFiscalMeteringReport>>();
        services.AddSingleton<ICollectionHandler<DailyHIPFiscalMeteringReport>, ObjectUpdatedPublishingHandler<DailyHIPFiscalMeteringReport>>();

        services.Configure<ExchangeConfigurations>(Configuration.GetSection(nameof(ExchangeConfigurations)));

        // IsDisabled is compared with != true, so a null settings object, or an IsDisabled that is
        // false, leaves the services registered; only an explicit true removes them. For example,
        // BackgroundServiceConfigurations:IsDisabled set to true drops both services in this
        // block. The condensate escape and fault detection switches below are independent of it.
        if (backgroundServiceConfigurations?.IsDisabled != true)
        {
            services.AddHostedService<CDSLoginReminderService>();
            services.AddHostedService<DailyHIPFiscalMeteringReportsNotificationBackgroundService>();
        }
        // CondensateEscapeConfigurations alone decides this service. The IsDisabled flag in
        // BackgroundServiceConfigurations does not affect it.
        if (condensateEscapeConfigurations?.IsDisabled != true)
        {
            services.AddHostedService<CondensateEscapeBackgroundService>();
        }
        // FaultDetectionConfigurations alone decides this service. The same != true rule applies:
        // it is skipped only when IsDisabled is explicitly true.
        if (faultDetectionConfigurations?.IsDisabled != true)
        {
            services.AddHostedService<FaultDetectionBackgroundService>();
        }

        // This makes code-page encodings such as Windows-1252, which .NET does not include by
        // default, available to Encoding.GetEncoding anywhere in the process. It runs once during
        // service registration, before any request is handled.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        return services;
    }

    /// <summary>
    /// Creates the health check builder and adds the OK check, tagged "ok", "ready" and "live". The
    /// builder is returned so that RegisterServices can attach the database check to the same
    /// set.
    /// </summary>
    private IHealthChecksBuilder RegisterHealthChecks(IServiceCollection services)
    {
        var healthChecksConfigurations = Configuration.BindObject<HealthChecksConfigurations>(new());
        // This is bound from the HealthChecksConfigurations section. For example, a
        // TimeoutInSeconds of 5 gives each run of the OK check a five-second limit.
        var timeoutSpan = TimeSpan.FromSeconds(healthChecksConfigurations.TimeoutInSeconds);

        var healthChecksBuilder = services.AddHealthChecks();
        // A run that exceeds the timeout is reported with the failure status, here Unhealthy. The
        // three tags put this check in the results of /health, /health/ready and /health/ok.
        healthChecksBuilder.AddCheck<OkHealthCheck>("OK checking", failureStatus: HealthStatus.Unhealthy, tags: new[] { "ok", "ready", "live" }, timeout: timeoutSpan);

        return healthChecksBuilder;
    }
}
