/*
 * Defines the stored daily report row for PostgreSQL through Entity Framework Core, along with the
 * relationship mapping that ties each per-section daily record to it. A report keeps its approval
 * history and one free-text note array per section as jsonb columns on its own row, while the
 * detailed section data lives in separate tables reached through navigation properties. Every one
 * of those relationships joins on Date, not on Id, so Date acts as the report's business key: one
 * report per Date, and each section row with the same Date hangs off it. The static
 * OnModelCreating must be called from the context's model building, because EF Core does not find
 * it on its own. That call also turns on xmin-based optimistic concurrency.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

/// <summary>
/// The table name is fixed here rather than taken from convention. The index on Date speeds lookups
/// by day but is not unique. Uniqueness of Date comes from its use as principal key in
/// OnModelCreating, which makes EF Core create a separate unique constraint.
/// </summary>
[Table("CombinedDailyReport")]
[Index(nameof(Date))]
public class CombinedDailyReport : IPosgresEntitiy, IEntity
{
	/// <summary>
	/// Identity primary key filled in by the database on insert. No relationship in this class
	/// refers to it; section tables all use Date instead.
	/// </summary>
	[Key]
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public long Id { get; set; }

	/// <summary>
	/// The full approval history is serialised into a single jsonb column, not mapped as a
	/// relationship. Adding an approval therefore rewrites the whole array when the report is
	/// saved, and approvals cannot be joined or cascaded like the section tables.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public ICollection<Approval> Approvals { get; set; }

	/// <summary>
	/// A separate jsonb value holding one approval. Nothing in this class keeps it in step with
	/// Approvals, so code that appends to Approvals must also set this if readers rely on it.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public Approval LastApproval { get; set; }

	/// <summary>
	/// Business key that every section table references. DateTimeOffset equality compares instants,
	/// so a child row links only to the exact same instant. For example, a report at 00:00+00:00
	/// and a child at 06:00+00:00 on the same day do not match, and inserting that child fails the
	/// foreign key. EF Core treats Date as a key, so it cannot be changed on a tracked, saved
	/// report. Moving a report to another day means deleting it and creating it again.
	/// </summary>
	public DateTimeOffset Date { get; set; }

	/// <summary>
	/// Becomes a 500-character column limit, so the database rejects a save with a longer value.
	/// </summary>
	[StringLength(500)]
	public string User { get; set; }

	/// <summary>
	/// This class never increments it. Whatever code updates the report sets it, and it plays no
	/// part in the xmin concurrency check.
	/// </summary>
	public int Revision { get; set; }

	/// <summary>
	/// A plain column set by callers, not generated by the database, so it only changes when code
	/// assigns it.
	/// </summary>
	public DateTimeOffset LastUpdatedDateTime { get; set; }

	/// <summary>
	/// No value conversion is configured here, so EF Core stores the enum's underlying integer.
	/// Reordering or renumbering the enum members would change the meaning of rows already stored.
	/// </summary>
	public CombinedDailyReportStatus Status { get; set; }

	/// <summary>
	/// Same 500-character limit as User; longer text makes the save fail at the database.
	/// </summary>
	[StringLength(500)]
	public string Remark { get; set; }

	/// <summary>
	/// Maps PostgreSQL's xmin system column, which changes each time the row is updated. As a
	/// concurrency token it is added to the WHERE clause of updates and deletes. If a report was
	/// loaded before someone else saved it, saving it now affects no row and EF Core raises
	/// DbUpdateConcurrencyException. The value is read from the database, not written by the
	/// application.
	/// </summary>
	[ConcurrencyCheck]
	public uint xmin { get; set; }

	/// <summary>
	/// Each section's notes are a jsonb array on the report row itself, apart from that section's
	/// own table, so notes can be saved for a section that has no rows. A null array is stored as
	/// SQL null and an empty array as [], so readers must handle both.
	/// </summary>
	[Column(TypeName = "jsonb")] public SectionNote[] HIPAndLWPSummaryNotes { get; set; }
	[Column(TypeName = "jsonb")] public SectionNote[] FPSOHelangSummaryNotes { get; set; }
	[Column(TypeName = "jsonb")] public SectionNote[] HealthSafetyEnvironmentNotes { get; set; }
	[Column(TypeName = "jsonb")] public SectionNote[] LifeBoatNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] LongTermOverridesInhibitsOnAlarmTripNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] OperatingChangeNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] LossOfPrimaryContainmentIncidentNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] SandDisposalDesanderNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] CiNalcoNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] InowacInjectionNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] CommunicationSystemNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] LWPActivityNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] VendorActivityNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] UtilityNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] WaterTankNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] NitrogenGeneratorNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] MaximoWorkOrderNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] AnalysisResultNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] CoolingMediumSystemNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] LogisticNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] GlycolPumpNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] GlycolTrainNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] GlycolStockNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] KawasakiExportCompressorNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] RollsRoyceRB211EngineNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] HIPWellHeadParameterNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] LWPWellHeadParameterNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] GasCondensateExportSamplerAndExportLineNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] WellHeadAndSeparationSystemNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] WellStreamCoolerNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] SK10ProductionNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] HIPProductionNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] FPSOHelangProductionNotes { get; set; }


    [Column(TypeName = "jsonb")] public SectionNote[] MajorEquipmentStatusNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] DieselNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] ProducedWaterTreatmentSystemNotes { get; set; }
    [Column(TypeName = "jsonb")] public SectionNote[] DeOilerInjectionNotes { get; set; }

    [Column(TypeName = "jsonb")] public SectionNote[] PowerGenerationAndDistributionNotes { get; set; }

    //NavProps

    public DailyHealthSafetyEnvironment DailyHealthSafetyEnvironment { get; set; }
	/// <summary>
	/// Collection navigations model sections with any number of rows per Date. Single references
	/// model sections with at most one row per Date, because a one-to-one foreign key gets a unique
	/// index on the dependent's Date. None of these properties are virtual, so they stay null
	/// unless the query includes them.
	/// </summary>
	public ICollection<DailyLifeBoat> DailyLifeBoats { get; set; }
	public ICollection<DailyLongTermOverridesInhibitsOnAlarmTrip> DailyLongTermOverridesInhibitsOnAlarmTrips { get; set; }
	public ICollection<DailyOperatingChange> DailyOperatingChanges { get; set; }
	public DailyLossOfPrimaryContainmentIncident DailyLossOfPrimaryContainmentIncident { get; set; }

	public ICollection<DailyHIPAndLWPSummary> DailyHIPAndLWPSummarys { get; set; }
	public ICollection<DailyFPSOHelangSummary> DailyFPSOHelangSummarys { get; set; }

	public DailySandDisposalDesander DailySandDisposalDesander { get; set; }

    public DailyCiNalco DailyCiNalco { get; set; }
    public DailyInowacInjection DailyInowacInjection { get; set; }

    public ICollection<DailyCommunicationSystem> DailyCommunicationSystems { get; set; }

    public ICollection<DailyLWPActivity> DailyLWPActivitys { get; set; }

    public ICollection<DailyVendorActivity> DailyVendorActivitys { get; set; }

    public ICollection<DailyUtility> DailyUtilitys { get; set; }
    public DailyWaterTank DailyWaterTank { get; set; }
    public DailyNitrogenGenerator DailyNitrogenGenerator { get; set; }

    public ICollection<DailyMaximoWorkOrder> DailyMaximoWorkOrders { get; set; }

    public DailyAnalysisResult DailyAnalysisResult { get; set; }
    public ICollection<DailyCoolingMediumSystem> DailyCoolingMediumSystems { get; set; }

    public ICollection<DailyLogistic> DailyLogistics { get; set; }

    public ICollection<DailyGlycolPump> DailyGlycolPumps { get; set; }
    public ICollection<DailyGlycolTrain> DailyGlycolTrains { get; set; }
    public DailyGlycolStock DailyGlycolStock { get; set; }

    public ICollection<DailyKawasakiExportCompressor> DailyKawasakiExportCompressors { get; set; }
    public ICollection<DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines { get; set; }
    public ICollection<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings { get; set; }

    public ICollection<DailyHIPWellHeadParameter> DailyHIPWellHeadParameters { get; set; }
    public ICollection<DailyLWPWellHeadParameter> DailyLWPWellHeadParameters { get; set; }

    public DailyGasCondensateExportSamplerAndExportLine DailyGasCondensateExportSamplerAndExportLine { get; set; }
    public DailyWellHeadAndSeparationSystem DailyWellHeadAndSeparationSystem { get; set; }
    public ICollection<DailyWellStreamCooler> DailyWellStreamCoolers { get; set; }

    public DailySK10Production DailySK10Production { get; set; }
    public DailyHIPProduction DailyHIPProduction { get; set; }
    public DailyFPSOHelangProduction DailyFPSOHelangProduction { get; set; }

    public ICollection<DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses { get; set; }
    public DailyDiesel DailyDiesel { get; set; }

    public ICollection<DailyProducedWaterTreatmentSystem> DailyProducedWaterTreatmentSystems { get; set; }
    public DailyDeOilerInjection DailyDeOilerInjection { get; set; }

    public ICollection<DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistributions { get; set; }


    //Configurations
    public static void OnModelCreating(ModelBuilder modelBuilder)
	{
		// Tells the PostgreSQL provider to use xmin as the concurrency token. Together with the
		// attribute on the property, every update or delete of a report depends on no other save
		// having happened since it was read.
		modelBuilder.Entity<CombinedDailyReport>().UseXminAsConcurrencyToken();

		// One-to-one relationships need the generic HasPrincipalKey and HasForeignKey forms,
		// because EF Core cannot tell on its own which side is the dependent. Using Date as
		// principal key makes it an alternate key with a unique constraint, and the dependent's
		// Date becomes both its foreign key and unique. With Cascade, deleting a day's report also
		// deletes that day's row here.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyHealthSafetyEnvironment).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyHealthSafetyEnvironment>(x => x.Date);
		// One-to-many: any number of rows can share the report's Date. Inserting a row for a Date
		// with no report violates the foreign key, so the report must exist first or be saved in
		// the same SaveChanges. EF Core inserts the principal first in that case.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyLifeBoats).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyLongTermOverridesInhibitsOnAlarmTrips).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyOperatingChanges).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyLossOfPrimaryContainmentIncident).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyLossOfPrimaryContainmentIncident>(x => x.Date);

		// Both summary relationships repeat Cascade, like every mapping in this method. Deleting
		// one report removes every related section row for that Date in a single operation.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyHIPAndLWPSummarys).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyFPSOHelangSummarys).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		// One-to-one, so a second desander row for the same Date breaks the dependent's unique
		// index.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailySandDisposalDesander).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailySandDisposalDesander>(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyCiNalco).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyCiNalco>(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyInowacInjection).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyInowacInjection>(x => x.Date);

		// The collection form infers the dependent type from the lambda. That is why the
		// one-to-many mappings need no generic type arguments, unlike the one-to-one mappings.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyCommunicationSystems).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyLWPActivitys).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyVendorActivitys).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyUtilitys).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		// The water tank and nitrogen generator allow at most one row per Date, while utilities
		// above allow many. The choice of HasOne or HasMany is what decides this.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyWaterTank).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyWaterTank>(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyNitrogenGenerator).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyNitrogenGenerator>(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyMaximoWorkOrders).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		// A single analysis result per Date, but any number of cooling medium rows, following the
		// same split between HasOne and HasMany.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyAnalysisResult).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyAnalysisResult>(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyCoolingMediumSystems).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyLogistics).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyGlycolPumps).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyGlycolTrains).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		// Glycol pumps and trains are collections, while glycol stock is a single row per Date.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyGlycolStock).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyGlycolStock>(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyKawasakiExportCompressors).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyRollsRoyceRB211Engines).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		// These monitoring rows have no matching notes array on the report, unlike the other
		// sections here. They still depend on the report through Date and are removed with it.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyRollsRoyceRB211EngineAdditionalParamMonitorings).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyHIPWellHeadParameters).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyLWPWellHeadParameters).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyGasCondensateExportSamplerAndExportLine).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyGasCondensateExportSamplerAndExportLine>(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyWellHeadAndSeparationSystem).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyWellHeadAndSeparationSystem>(x => x.Date);
		// Well stream coolers allow several rows per Date, while the two sections above allow at
		// most one each.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyWellStreamCoolers).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailySK10Production).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailySK10Production>(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyHIPProduction).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyHIPProduction>(x => x.Date);
		// Each of the three production sections is one-to-one, so each holds at most one row per
		// Date.
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyFPSOHelangProduction).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyFPSOHelangProduction>(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyMajorEquipmentStatuses).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyDiesel).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyDiesel>(x => x.Date);

		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyProducedWaterTreatmentSystems).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
		modelBuilder.Entity<CombinedDailyReport>().HasOne(x => x.DailyDeOilerInjection).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<CombinedDailyReport>(x => x.Date).HasForeignKey<DailyDeOilerInjection>(x => x.Date);

		// Last relationship mapped. A new section needs both its navigation property and an entry
		// in this method. Without the entry, EF Core falls back to convention and builds a shadow
		// foreign key to Id, not Date. That would give a differently keyed relationship and no
		// Date-based cascade.
		modelBuilder.Entity<CombinedDailyReport>().HasMany(x => x.DailyPowerGenerationAndDistributions).WithOne(x => x.CombinedDailyReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Date);
	}
}
