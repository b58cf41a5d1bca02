/*
 * Sets up the Entity Framework Core context through which the service reads and writes its entity
 * types. Provider and connection settings come in through the DbContextOptions given to the
 * constructor. Each entity type is exposed as a DbSet property. The model is built by running the
 * base configuration and then passing one shared ModelBuilder to a static OnModelCreating hook on
 * each entity type in turn. Most mapping detail therefore lives with the entity types, and this
 * class chooses which hooks run and in what order. EF Core builds the model on first use of a
 * context type and caches it, so the hooks normally run once per process, not once per instance.
 */
using Brinotro.Core.Domain.AuditTrails;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems
{
    /// <summary>
    /// Holds no state of its own beyond what DbContext tracks. Like any DbContext, an instance is
    /// not safe to share across threads and is meant to serve a single unit of work. Entities
    /// loaded through one instance are tracked only by that instance until SaveChanges is called or
    /// the context is disposed.
    /// </summary>
    public class CentralizedDatabaseSystemDbContext : DbContext
    {
        /// <summary>
        /// The body is empty and OnConfiguring is not overridden, so the options must arrive
        /// complete, with provider and connection string, from the caller or a dependency injection
        /// registration. The generic DbContextOptions&lt;T&gt; form ties those options to this
        /// context type, so options built for another context cannot be passed here by mistake.
        /// </summary>
        public CentralizedDatabaseSystemDbContext(DbContextOptions<CentralizedDatabaseSystemDbContext> options) : base(options)
        {
        }

        /// <summary>
        /// EF Core finds public DbSet properties with setters and assigns them while the context is
        /// being constructed, so none of these is null once the constructor returns. Types exposed
        /// here join the model by convention even before their own hook runs. Because the
        /// properties are virtual, a subclass or test double can override them.
        /// </summary>
        public virtual DbSet<DailyPowerGenerationAndDistribution> PowerGenerationAndDistributions { set; get; }
        public virtual DbSet<PowerGenerator> PowerGenerators { set; get; }
        /// <summary>
        /// From here on, most DbSets come in pairs: a Daily-prefixed type beside a type with the
        /// same base name. Nothing in this class links the two. Any relationship between them has
        /// to be set in their own mappings.
        /// </summary>
        public virtual DbSet<DailyProducedWaterTreatmentSystem> DailyProducedWaterTreatmentSystems { set; get; }
        public virtual DbSet<ProducedWaterTreatmentSystem> ProducedWaterTreatmentSystems { set; get; }
        public virtual DbSet<DailyDeOilerInjection> DailyDeOilerInjections { set; get; }
        public virtual DbSet<DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses { set; get; }
        public virtual DbSet<MajorEquipment> MajorEquipments { set; get; }
        public virtual DbSet<DailySK10Production> DailySK10Productions { set; get; }
        public virtual DbSet<DailyHIPProduction> DailyHIPProductions { set; get; }
        public virtual DbSet<DailyFPSOHelangProduction> DailyFPSOHelangProductions { set; get; }
        public virtual DbSet<DailyWellHeadAndSeparationSystem> DailyWellHeadAndSeparationSystems { set; get; }
        public virtual DbSet<DailyWellStreamCooler> DailyWellStreamCoolers { set; get; }
        public virtual DbSet<WellStreamCooler> WellStreamCoolers { set; get; }
        public virtual DbSet<DailyGasCondensateExportSamplerAndExportLine> DailyGasCondensateExportSamplerAndExportLines { set; get; }
        /// <summary>
        /// The two wellhead parameter sets and their wellhead types follow the same pairing pattern
        /// as the sets above. Each of the four types gets its own hook call in OnModelCreating.
        /// </summary>
        public virtual DbSet<DailyHIPWellHeadParameter> DailyHIPWellHeadParameters { set; get; }
        public virtual DbSet<HIPWellHead> HIPWellHeads { set; get; }
        public virtual DbSet<DailyLWPWellHeadParameter> DailyLWPWellHeadParameters { set; get; }
        public virtual DbSet<LWPWellHead> LWPWellHeads { set; get; }
        public virtual DbSet<DailyKawasakiExportCompressor> DailyKawasakiExportCompressors { set; get; }
        public virtual DbSet<KawasakiExportCompressor> KawasakiExportCompressors { set; get; }
        public virtual DbSet<DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines { set; get; }
        public virtual DbSet<DailyRollsRoyceRB211Engine> RollsRoyceRB211Engines { set; get; }
        public virtual DbSet<DailyGlycolPump> DailyGlycolPumps { set; get; }
        public virtual DbSet<GlycolPump> GlycolPumps { set; get; }
        public virtual DbSet<DailyGlycolTrain> DailyGlycolTrains { set; get; }
        public virtual DbSet<GlycolTrain> GlycolTrains { set; get; }
        public virtual DbSet<DailyGlycolStock> DailyGlycolStocks { set; get; }
        /// <summary>
        /// The Logistic and DailyLogistic types appear here in the reverse order of the other
        /// pairs. The order of DbSet properties has no effect on the model, and only the hook call
        /// order in OnModelCreating can matter.
        /// </summary>
        public virtual DbSet<Logistic> Logistics { set; get; }
        public virtual DbSet<DailyLogistic> DailyLogistics { set; get; }
        public virtual DbSet<DailyAnalysisResult> DailyAnalysisResults { set; get; }
        public virtual DbSet<DailyCoolingMediumSystem> DailyCoolingMediumSystems { set; get; }
        public virtual DbSet<CoolingMediumSystem> CoolingMediumSystems { set; get; }
        public virtual DbSet<DailyMaximoWorkOrder> DailyMaximoWorkOrders { set; get; }
        public virtual DbSet<WorkOrderType> WorkOrderTypes { set; get; }
        public virtual DbSet<Utility> Utilities { set; get; }
        public virtual DbSet<DailyUtility> DailyUtilities { set; get; }
        public virtual DbSet<DailyWaterTank> DailyWaterTanks { set; get; }
        public virtual DbSet<DailyNitrogenGenerator> DailyNitrogenGenerators { get; set; }
        public virtual DbSet<DailyCiNalco> DailyCiNalcos { set; get; }
        public virtual DbSet<DailyInowacInjection> DailyInowacInjections { set; get; }
        public virtual DbSet<DailySandDisposalDesander> DailySandDisposalDesanders { set; get; }
        public virtual DbSet<SandDisposalDesander> SandDisposalDesanders { set; get; }
        public virtual DbSet<DailyHIPAndLWPSummary> DailyHIPAndLWPSummaries { set; get; }
        public virtual DbSet<DailyFPSOHelangSummary> DailyFPSOHelangSummaries { set; get; }
        public virtual DbSet<DailyHealthSafetyEnvironment> DailyHealthSafetyEnvironments { set; get; }
        public virtual DbSet<DailyLifeBoat> DailyLifeBoats { set; get; }
        public virtual DbSet<DailyLongTermOverridesInhibitsOnAlarmTrip> DailyLongTermOverridesInhibitsOnAlarmTrips { set; get; }
        public virtual DbSet<DailyLossOfPrimaryContainmentIncident> DailyLossOfPrimaryContainmentIncidents { set; get; }
        public virtual DbSet<DailyOperatingChange> DailyOperatingChanges { set; get; }
        public virtual DbSet<LifeBoat> LifeBoats { set; get; }
        public virtual DbSet<LongTermOverridesInhibitsOnAlarmTrip> LongTermOverridesInhibitsOnAlarmTrips { set; get; }
        public virtual DbSet<OperatingChange> OperatingChanges { set; get; }
        /// <summary>
        /// AuditTrail is the only entity type here imported from outside this service's Domain
        /// namespace. Its mapping comes from its own static hook in that shared assembly, so a
        /// change to that hook also changes this context's model.
        /// </summary>
        public virtual DbSet<AuditTrail> AuditTrails { set; get; }
        public virtual DbSet<DailyDiesel> DailyDiesels { set; get; }
        /// <summary>
        /// These sets use the same { get; set; } auto-properties as the ones above. Only the
        /// accessor order differs, and that has no effect on how EF Core discovers or assigns them.
        /// </summary>
        public virtual DbSet<DailyHIPFieldD> DailyHIPFieldDs { get; set; }
        public virtual DbSet<DailyFPSOFieldD> DailyFPSOFieldDs { get; set; }
        public virtual DbSet<MonthlyHIPFieldMY> MonthlyHIPFieldMYs { get; set; }
        public virtual DbSet<MonthlyFPSOFieldMY> MonthlyFPSOFieldMYs { get; set; }
        public virtual DbSet<MonthlyReservoir> MonthlyReservoirs { get; set; }
        public virtual DbSet<ProductionZone> ProductionZones { get; set; }
        public virtual DbSet<Well> Wells { get; set; }
        public virtual DbSet<MonthlyWellProduction> MonthlyWellProductions { get; set; }
        public virtual DbSet<MonthlyWellTest> MonthlyWellTests { get; set; }
        /// <summary>
        /// Estimated and allocated variants are kept as six distinct entity types, three per
        /// variant, each with its own set. Reading both figures for one well and day takes two
        /// queries or a join written by the caller.
        /// </summary>
        public virtual DbSet<DailyEstimatedWellCondensateProduction> DailyEstimatedWellCondensateProductions { get; set; }
        public virtual DbSet<DailyAllocatedWellCondensateProduction> DailyAllocatedWellCondensateProductions { get; set; }
        public virtual DbSet<DailyEstimatedWellGasProduction> DailyEstimatedWellGasProductions { get; set; }
        public virtual DbSet<DailyAllocatedWellGasProduction> DailyAllocatedWellGasProductions { get; set; }
        public virtual DbSet<DailyEstimatedWellWaterProduction> DailyEstimatedWellWaterProductions { get; set; }
        public virtual DbSet<DailyAllocatedWellWaterProduction> DailyAllocatedWellWaterProductions { get; set; }
        /// <summary>
        /// This run of 23 per-well calculation types, from HL1 through BU3, gives each well its own
        /// entity type and set instead of one shared table keyed by well. Adding another well of
        /// this kind needs a new type, a new DbSet here and a new hook call in OnModelCreating.
        /// </summary>
        public virtual DbSet<DailyHL1WellProductionCalculation> DailyHL1WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL2WellProductionCalculation> DailyHL2WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL3WellProductionCalculation> DailyHL3WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL4WellProductionCalculation> DailyHL4WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL5WellProductionCalculation> DailyHL5WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL6WellProductionCalculation> DailyHL6WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL7WellProductionCalculation> DailyHL7WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL8WellProductionCalculation> DailyHL8WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL9WellProductionCalculation> DailyHL9WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL10WellProductionCalculation> DailyHL10WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL11WellProductionCalculation> DailyHL11WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHL12WellProductionCalculation> DailyHL12WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHM1WellProductionCalculation> DailyHM1WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHM2WellProductionCalculation> DailyHM2WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHM3WellProductionCalculation> DailyHM3WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHM4WellProductionCalculation> DailyHM4WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHM5WellProductionCalculation> DailyHM5WellProductionCalculations { get; set; }
        public virtual DbSet<DailyLA1WellProductionCalculation> DailyLA1WellProductionCalculations { get; set; }
        public virtual DbSet<DailyLA2WellProductionCalculation> DailyLA2WellProductionCalculations { get; set; }
        public virtual DbSet<DailyLA3WellProductionCalculation> DailyLA3WellProductionCalculations { get; set; }
        public virtual DbSet<DailyBU1ST1WellProductionCalculation> DailyBU1ST1WellProductionCalculations { get; set; }
        public virtual DbSet<DailyBU2WellProductionCalculation> DailyBU2WellProductionCalculations { get; set; }
        public virtual DbSet<DailyBU3WellProductionCalculation> DailyBU3WellProductionCalculations { get; set; }
        public virtual DbSet<DailyHIPSale> DailyHIPSales { get; set; }
        public virtual DbSet<DailyFPSOSale> DailyFPSOSales { get; set; }
        public virtual DbSet<DailyGasMetering> DailyGasMeterings { get; set; }
        public virtual DbSet<DailyCondensateCalculated> DailyCondensateCalculateds { get; set; }
        public virtual DbSet<MonthlyHIPSale> MonthlyHIPSales { get; set; }
        public virtual DbSet<MonthlyFPSOSale> MonthlyFPSOSales { get; set; }
        public virtual DbSet<DailyGasProductionDeliverySchedule> DailyGasProductionDeliverySchedules { get; set; }
        public virtual DbSet<MonthlyGasProductionDeliverySchedule> MonthlyGasProductionDeliverySchedules { get; set; }
        public virtual DbSet<CombinedDailyReport> CombinedDailyReports { get; set; }
        public virtual DbSet<PEReport> PEReports { get; set; }
        public virtual DbSet<MonthlyReservoirProduction> MonthlyReservoirProductions { get; set; }
        public virtual DbSet<GasDefermentDetail> GasDefermentDetails { get; set; }
        public virtual DbSet<OilDefermentDetail> OilDefermentDetails { get; set; }
        public virtual DbSet<SK10GasTemplateReport> SK10GasTemplateReports { get; set; }
        public virtual DbSet<SK10OilTemplateReport> SK10OilTemplateReports { get; set; }
        public virtual DbSet<HelangGasTemplateReport> HelangGasTemplateReports { get; set; }
        public virtual DbSet<HelangOilTemplateReport> HelangOilTemplateReports { get; set; }
        public virtual DbSet<LayangGasTemplateReport> LayangGasTemplateReports { get; set; }
        public virtual DbSet<LayangOilTemplateReport> LayangOilTemplateReports { get; set; }
        public virtual DbSet<BerylGasTemplateReport> BerylGasTemplateReports { get; set; }
        /// <summary>
        /// This property name does not match the pattern of the type name
        /// DailyAvailabilityAndReliability. Code that queries it must use the property name as
        /// written here.
        /// </summary>
        public virtual DbSet<DailyAvailabilityAndReliability> AvailabilityAndReliabilitys { get; set; }
        public virtual DbSet<MonthlyHIPAvailabilityAndReliabilityCalculation> MonthlyHIPAvailabilityAndReliabilityCalculations { get; set; }
        public virtual DbSet<MonthlyLayangAvailabilityAndReliabilityCalculation> MonthlyLayangAvailabilityAndReliabilityCalculations { get; set; }
        public virtual DbSet<MonthlyFPSOAvailabilityAndReliabilityCalculation> MonthlyFPSOAvailabilityAndReliabilityCalculations { get; set; }
        public virtual DbSet<YearlyAverageAvailabilityCalculation> YearlyAverageAvailabilityCalculations { get; set; }
        public virtual DbSet<YearlyAverageReliabilityCalculation> YearlyAverageReliabilityCalculations { get; set; }
        public virtual DbSet<YearlyTargetCalculation> YearlyTargetCalculations { get; set; }
        public virtual DbSet<YearlyFPSOAvailabilityCalculation> YearlyFPSOAvailabilityCalculations { get; set; }
        public virtual DbSet<YearlyFPSOReliabilityCalculation> YearlyFPSOReliabilityCalculations { get; set; }
        public virtual DbSet<YearlyHIPAvailabilityCalculation> YearlyHIPAvailabilityCalculations { get; set; }
        public virtual DbSet<YearlyHIPReliabilityCalculation> YearlyHIPReliabilityCalculations { get; set; }
        public virtual DbSet<YearlyLayangAvailabilityCalculation> YearlyLayangAvailabilityCalculations { get; set; }
        public virtual DbSet<YearlyLayangReliabilityCalculation> YearlyLayangReliabilityCalculations { get; set; }
        public virtual DbSet<DailyProductionOperationsReport> DailyProductionOperationsReports { get; set; }
        public virtual DbSet<DailyProductionOperationsReportRecipient> DailyProductionOperationsReportRecipients { get; set; }
        public virtual DbSet<DailyWellTest> DailyWellTests { get; set; }
        public virtual DbSet<DailyRawWellTest> DailyRawWellTests { get; set; }
        /// <summary>
        /// Inside this namespace, the bare name WellTestValidation would resolve to the sibling
        /// namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation before
        /// any using directive is considered. The qualified path is needed to reach the type. Here
        /// Domain resolves against the enclosing Brinotro.Service.CentralizedDatabaseSystem
        /// namespace.
        /// </summary>
        public virtual DbSet<Domain.WellTestValidation.WellTestValidation> WellTestValidations { get; set; }
        public virtual DbSet<AcceptedWellTestValidation> AcceptedWellTestValidations { get; set;}
        public virtual DbSet<DailySummaryReportCumulativeTotal> DailySummaryReportCumulativeTotals { set; get; }
        public virtual DbSet<DailySummaryReportFlowAverage> DailySummaryReportFlowAverages { set; get; }
        public virtual DbSet<DailySummaryReportFlowWeightedAverage> DailySummaryReportFlowWeightedAverages { set; get; }
        public virtual DbSet<DailySummaryReportGasCompositionAverage> DailySummaryReportGasCompositionAverages { set; get; }
        public virtual DbSet<DailySummaryReportGasCompositionAveragePercentage> DailySummaryReportGasCompositionAveragePercentages { set; get; }
        public virtual DbSet<DailySummaryReportPeriodTotal> DailySummaryReportPeriodTotals { set; get; }
        public virtual DbSet<DailySummaryReportTotalCompositionCalculation> DailySummaryReportTotalCompositionCalculations { set; get; }
        public virtual DbSet<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReports { get; set; }
        public virtual DbSet<HIPLabReport> HIPLabReports { get; set; }
        public virtual DbSet<DailyHIPFiscalMeteringReportNotificationRecipient> DailyHIPFiscalMeteringReportNotificationRecipients { get; set; }
        /// <summary>
        /// The condensate escape task and event sets, like the fault detection sets further down,
        /// are plain entity sets here. Any scheduling or processing tied to them happens outside
        /// this class.
        /// </summary>
        public virtual DbSet<CondensateEscapeTask> CondensateEscapeTasks { set; get; }
        public virtual DbSet<CondensateMeteringEvent> CondensateMeteringEvents { set; get; }
        public virtual DbSet<TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs { get; set; }
        public virtual DbSet<WellProductionCalculation> WellProductionCalculations { get; set; }
        public virtual DbSet<FaultDetectionUserConfiguration> FaultDetectionUserConfigurations { get; set; }
        public virtual DbSet<FaultDetectionTask> FaultDetectionTasks { get; set; }
        public virtual DbSet<GasCompositionEvent> GasCompositionEvents { get; set; }
        public virtual DbSet<GasChromatographyAnomalyEvent> GasChromatographyAnomalyEvents { get; set; }
        public virtual DbSet<StreamDensitometerEvent> StreamDensitometerEvents { get; set; }
        public virtual DbSet<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings { get; set; }

        /// <summary>
        /// EF Core calls this once, while it builds the model for this context type, and caches the
        /// model that results. Changes made here take effect only when the model is built again,
        /// for example after the process restarts. They do not take effect on the next new context
        /// instance.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Calling the base first means every entity hook below runs after the base
            // configuration. Where they set the same thing, the hook's setting is the one kept.
            base.OnModelCreating(modelBuilder);
            // Each hook receives the same ModelBuilder, and the fluent configuration builds up
            // across calls. If two hooks set the same property or relationship, the later call
            // wins, so reordering lines only matters where hooks overlap. An exception thrown by
            // any hook stops the model build, and the context cannot be used until the cause is
            // removed.
            DailyPowerGenerationAndDistribution.OnModelCreating(modelBuilder);
            PowerGenerator.OnModelCreating(modelBuilder);
            DailyProducedWaterTreatmentSystem.OnModelCreating(modelBuilder);
            ProducedWaterTreatmentSystem.OnModelCreating(modelBuilder);
            DailyDeOilerInjection.OnModelCreating(modelBuilder);
            DailyMajorEquipmentStatus.OnModelCreating(modelBuilder);
            MajorEquipment.OnModelCreating(modelBuilder);
            DailySK10Production.OnModelCreating(modelBuilder);
            DailyHIPProduction.OnModelCreating(modelBuilder);
            DailyFPSOHelangProduction.OnModelCreating(modelBuilder);
            DailyWellHeadAndSeparationSystem.OnModelCreating(modelBuilder);
            DailyWellStreamCooler.OnModelCreating(modelBuilder);
            WellStreamCooler.OnModelCreating(modelBuilder);
            DailyGasCondensateExportSamplerAndExportLine.OnModelCreating(modelBuilder);
            DailyHIPWellHeadParameter.OnModelCreating(modelBuilder);
            HIPWellHead.OnModelCreating(modelBuilder);
            DailyLWPWellHeadParameter.OnModelCreating(modelBuilder);
            LWPWellHead.OnModelCreating(modelBuilder);
            DailyKawasakiExportCompressor.OnModelCreating(modelBuilder);
            KawasakiExportCompressor.OnModelCreating(modelBuilder);
            DailyRollsRoyceRB211Engine.OnModelCreating(modelBuilder);
            // This hook runs for RollsRoyceRB211Engine right after its daily counterpart,
            // following the same pairing order as the other equipment types.
            RollsRoyceRB211Engine.OnModelCreating(modelBuilder);
            DailyGlycolPump.OnModelCreating(modelBuilder);
            GlycolPump.OnModelCreating(modelBuilder);
            DailyGlycolTrain.OnModelCreating(modelBuilder);
            GlycolTrain.OnModelCreating(modelBuilder);
            DailyGlycolStock.OnModelCreating(modelBuilder);
            Logistic.OnModelCreating(modelBuilder);
            DailyLogistic.OnModelCreating(modelBuilder);
            DailyAnalysisResult.OnModelCreating(modelBuilder);
            DailyCoolingMediumSystem.OnModelCreating(modelBuilder);
            CoolingMediumSystem.OnModelCreating(modelBuilder);
            DailyMaximoWorkOrder.OnModelCreating(modelBuilder);
            WorkOrderType.OnModelCreating(modelBuilder);
            Utility.OnModelCreating(modelBuilder);
            DailyUtility.OnModelCreating(modelBuilder);
            DailyNitrogenGenerator.OnModelCreating(modelBuilder);
            DailyWaterTank.OnModelCreating(modelBuilder);
            // Vendor, DailyVendorActivity, DailyLWPActivity and DailyCommunicationSystem have
            // hooks here but no DbSet property in this class. If their hooks register them as
            // entities, they are still mapped, and code reaches them through Set<T>() or through
            // navigations from other entities.
            Vendor.OnModelCreating(modelBuilder);
            DailyVendorActivity.OnModelCreating(modelBuilder);
            DailyLWPActivity.OnModelCreating(modelBuilder);
            DailyCommunicationSystem.OnModelCreating(modelBuilder);
            DailyCiNalco.OnModelCreating(modelBuilder);
            DailyInowacInjection.OnModelCreating(modelBuilder);
            DailySandDisposalDesander.OnModelCreating(modelBuilder);
            SandDisposalDesander.OnModelCreating(modelBuilder);
            DailyHIPAndLWPSummary.OnModelCreating(modelBuilder);
            DailyFPSOHelangSummary.OnModelCreating(modelBuilder);
            DailyHealthSafetyEnvironment.OnModelCreating(modelBuilder);
            DailyLifeBoat.OnModelCreating(modelBuilder);
            DailyLongTermOverridesInhibitsOnAlarmTrip.OnModelCreating(modelBuilder);
            DailyLossOfPrimaryContainmentIncident.OnModelCreating(modelBuilder);
            DailyOperatingChange.OnModelCreating(modelBuilder);
            LifeBoat.OnModelCreating(modelBuilder);
            LongTermOverridesInhibitsOnAlarmTrip.OnModelCreating(modelBuilder);
            OperatingChange.OnModelCreating(modelBuilder);
            // The AuditTrail hook comes from the shared core assembly and runs in the middle of
            // the service's own hooks. A hook that runs later and touches the audit entity would
            // override its settings.
            AuditTrail.OnModelCreating(modelBuilder);
            DailyDiesel.OnModelCreating(modelBuilder);
            DailyHIPFieldD.OnModelCreating(modelBuilder);
            DailyFPSOFieldD.OnModelCreating(modelBuilder);
            MonthlyHIPFieldMY.OnModelCreating(modelBuilder);
            MonthlyFPSOFieldMY.OnModelCreating(modelBuilder);
            MonthlyReservoir.OnModelCreating(modelBuilder);
            ProductionZone.OnModelCreating(modelBuilder);
            Well.OnModelCreating(modelBuilder);
            MonthlyWellProduction.OnModelCreating(modelBuilder);
            MonthlyWellTest.OnModelCreating(modelBuilder);
            DailyEstimatedWellCondensateProduction.OnModelCreating(modelBuilder);
            DailyAllocatedWellCondensateProduction.OnModelCreating(modelBuilder);
            DailyEstimatedWellGasProduction.OnModelCreating(modelBuilder);
            DailyAllocatedWellGasProduction.OnModelCreating(modelBuilder);
            DailyEstimatedWellWaterProduction.OnModelCreating(modelBuilder);
            DailyAllocatedWellWaterProduction.OnModelCreating(modelBuilder);
            // The 23 per-well calculation hooks run in the same order as their DbSets. A type
            // whose hook is left out would still be mapped through its DbSet, but only by
            // convention, and model building fails if no key can be found that way.
            DailyHL1WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL2WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL3WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL4WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL5WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL6WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL7WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL8WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL9WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL10WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL11WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHL12WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHM1WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHM2WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHM3WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHM4WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHM5WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyLA1WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyLA2WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyLA3WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyBU1ST1WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyBU2WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyBU3WellProductionCalculation.OnModelCreating(modelBuilder);
            DailyHIPSale.OnModelCreating(modelBuilder);
            DailyFPSOSale.OnModelCreating(modelBuilder);
            DailyGasMetering.OnModelCreating(modelBuilder);
            DailyCondensateCalculated.OnModelCreating(modelBuilder);
            MonthlyHIPSale.OnModelCreating(modelBuilder);
            MonthlyFPSOSale.OnModelCreating(modelBuilder);
            DailyGasProductionDeliverySchedule.OnModelCreating(modelBuilder);
            MonthlyGasProductionDeliverySchedule.OnModelCreating(modelBuilder);
            CombinedDailyReport.OnModelCreating(modelBuilder);
            PEReport.OnModelCreating(modelBuilder);
            MonthlyReservoirProduction.OnModelCreating(modelBuilder);
            GasDefermentDetail.OnModelCreating(modelBuilder);
            OilDefermentDetail.OnModelCreating(modelBuilder);
            SK10GasTemplateReport.OnModelCreating(modelBuilder);
            SK10OilTemplateReport.OnModelCreating(modelBuilder);
            HelangGasTemplateReport.OnModelCreating(modelBuilder);
            HelangOilTemplateReport.OnModelCreating(modelBuilder);
            LayangGasTemplateReport.OnModelCreating(modelBuilder);
            LayangOilTemplateReport.OnModelCreating(modelBuilder);
            BerylGasTemplateReport.OnModelCreating(modelBuilder);
            DailyAvailabilityAndReliability.OnModelCreating(modelBuilder);
            MonthlyHIPAvailabilityAndReliabilityCalculation.OnModelCreating(modelBuilder);
            MonthlyLayangAvailabilityAndReliabilityCalculation.OnModelCreating(modelBuilder);
            MonthlyFPSOAvailabilityAndReliabilityCalculation.OnModelCreating(modelBuilder);
            YearlyAverageAvailabilityCalculation.OnModelCreating(modelBuilder);
            YearlyAverageReliabilityCalculation.OnModelCreating(modelBuilder);
            YearlyTargetCalculation.OnModelCreating(modelBuilder);
            YearlyFPSOAvailabilityCalculation.OnModelCreating(modelBuilder);
            YearlyFPSOReliabilityCalculation.OnModelCreating(modelBuilder);
            YearlyHIPAvailabilityCalculation.OnModelCreating(modelBuilder);
            YearlyHIPReliabilityCalculation.OnModelCreating(modelBuilder);
            YearlyLayangAvailabilityCalculation.OnModelCreating(modelBuilder);
            YearlyLayangReliabilityCalculation.OnModelCreating(modelBuilder);
            DailyProductionOperationsReport.OnModelCreating(modelBuilder);
            DailyProductionOperationsReportRecipient.OnModelCreating(modelBuilder);
            DailyWellTest.OnModelCreating(modelBuilder);
            DailyRawWellTest.OnModelCreating(modelBuilder);
            // This call needs the same namespace qualification as the WellTestValidations
            // property, for the same reason.
            Domain.WellTestValidation.WellTestValidation.OnModelCreating(modelBuilder);
            AcceptedWellTestValidation.OnModelCreating(modelBuilder);
            DailySummaryReportCumulativeTotal.OnModelCreating(modelBuilder);
            DailySummaryReportFlowAverage.OnModelCreating(modelBuilder);
            DailySummaryReportFlowWeightedAverage.OnModelCreating(modelBuilder);
            DailySummaryReportGasCompositionAverage.OnModelCreating(modelBuilder);
            DailySummaryReportGasCompositionAveragePercentage.OnModelCreating(modelBuilder);
            DailySummaryReportTotalCompositionCalculation.OnModelCreating(modelBuilder);
            DailySummaryReportPeriodTotal.OnModelCreating(modelBuilder);
            DailyHIPFiscalMeteringReport.OnModelCreating(modelBuilder);
            HIPLabReport.OnModelCreating(modelBuilder);
            DailyHIPFiscalMeteringReportNotificationRecipient.OnModelCreating(modelBuilder);
            CondensateEscapeTask.OnModelCreating(modelBuilder);
            CondensateMeteringEvent.OnModelCreating(modelBuilder);
            // Recipient and Configuration are called with qualified names and have no DbSet
            // property in this class. Their mappings depend entirely on these two hook calls.
            Domain.Recipients.Recipient.OnModelCreating(modelBuilder);
            Domain.Configurations.Configuration.OnModelCreating(modelBuilder);
            TotalCumulativeMonthlyReservoir.OnModelCreating(modelBuilder);
            WellProductionCalculation.OnModelCreating(modelBuilder);
            FaultDetectionUserConfiguration.OnModelCreating(modelBuilder);
            FaultDetectionTask.OnModelCreating(modelBuilder);
            GasCompositionEvent.OnModelCreating(modelBuilder);
            GasChromatographyAnomalyEvent.OnModelCreating(modelBuilder);
            StreamDensitometerEvent.OnModelCreating(modelBuilder);
            // The final hook call. A new entity type needs both a DbSet above and a hook call in
            // this method. Without the DbSet, it is unreachable by property. Without the hook,
            // only EF Core conventions shape its table.
            DailyRollsRoyceRB211EngineAdditionalParamMonitoring.OnModelCreating(modelBuilder);
        }
    }
}
