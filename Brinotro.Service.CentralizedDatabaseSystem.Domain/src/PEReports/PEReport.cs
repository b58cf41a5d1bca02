/*
 * Stores a report as one row of the PostgreSQL table PEReport through Entity Framework Core, and
 * ties many child datasets to that row. Each child table points at the report through the report's
 * Date value, which the child holds in its Month column, not through Id. Date therefore acts as
 * the key that groups a report with its sales, field, reservoir, well test and well production
 * rows. OnModelCreating supplies these Date-to-Month links, the cascade deletes and the xmin
 * token. It is static and takes the caller's ModelBuilder, so it has effect only when a context's
 * model setup calls it.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    /// <summary>
    /// The Index attribute adds a plain lookup index on Date for queries by report date.
    /// Separately, using Date as the principal key in OnModelCreating makes EF Core treat it as an
    /// alternate key, which carries its own unique constraint, so two reports cannot share the same
    /// Date.
    /// </summary>
    [Table("PEReport")]
    [Index(nameof(Date))]
    public class PEReport : IPosgresEntitiy
    {
        /// <summary>
        /// Surrogate key that the database assigns on insert; EF Core treats the default 0 as unset
        /// and takes the generated value back after saving. No relationship in this class uses it,
        /// since every child links through Date instead.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public int Revision { get; set; }
        /// <summary>
        /// Principal key for every child relationship configured below. A child row belongs to this
        /// report only when its Month equals this value exactly as an instant, so a child whose
        /// Month holds another time of the same day does not link to the report.
        /// </summary>
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// Approval history kept as one jsonb document inside the report row rather than in a
        /// separate table, so the whole list is read and written together with the report and
        /// cannot be joined or given foreign keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public ICollection<Approval> Approvals { get; set; }
        /// <summary>
        /// A separate jsonb value from Approvals. Nothing in this class keeps the two in step, so
        /// code that records an approval has to set both.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Approval LastApproval { get; set; }
        /// <summary>
        /// StringLength becomes the column's maximum length of 500 characters in the EF Core model.
        /// </summary>
        [StringLength(500)]
        public string User { get; set; }
        /// <summary>
        /// Section notes stored as a jsonb array in the same row as the report.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public SectionNote[] Notes { get; set; }
        public DateTimeOffset LastUpdatedDateTime { get; set; }
        public PEReportStatus Status { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        /// <summary>
        /// Maps PostgreSQL's xmin system column, which the database changes on each update of the
        /// row. ConcurrencyCheck, together with UseXminAsConcurrencyToken in OnModelCreating, makes
        /// EF Core put the loaded xmin into the WHERE clause of updates and deletes. Saving a
        /// report that was saved by someone else in the meantime then matches no row and raises
        /// DbUpdateConcurrencyException instead of overwriting their change.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        #region PK Daily Report by date

        /// <summary>
        /// Each child below is matched to the report by its Month equalling this report's Date.
        /// Like any EF Core navigation, these stay unfilled until loaded, for example by an Include
        /// in the query or by entities already tracked in the same context.
        /// </summary>
        public ICollection<DailyHIPSale> DailyHIPSales { get; set; }
        public ICollection<DailyFPSOSale> DailyFPSOSales { get; set; }
        public ICollection<DailyGasMetering> DailyGasMeterings { get; set; }
        public ICollection<DailyCondensateCalculated> DailyCondensateCalculateds { get; set; }
        /// <summary>
        /// A single reference rather than a collection, because OnModelCreating configures it
        /// one-to-one. At most one monthly HIP sale row can therefore carry a given report Date in
        /// its Month.
        /// </summary>
        public MonthlyHIPSale MonthlyHIPSale { get; set; }
        public MonthlyFPSOSale MonthlyFPSOSale { get; set; }
        public ICollection<DailyHIPFieldD> DailyHIPFieldDs { get; set; }
        public ICollection<DailyFPSOFieldD> DailyFPSOFieldDs { get; set; }
        /// <summary>
        /// Also one-to-one, with the same rule of at most one row per report Date as the monthly
        /// sales references above.
        /// </summary>
        public MonthlyHIPFieldMY MonthlyHIPFieldMY { get; set; }
        public MonthlyFPSOFieldMY MonthlyFPSOFieldMY { get; set; }
        public ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }
        public ICollection<MonthlyReservoirProduction> MonthlyReservoirProductions { get; set; }
        public ICollection<MonthlyWellProduction> MonthlyWellProductions { get; set; }
        public ICollection<MonthlyWellTest> MonthlyWellTests { get; set; }
        public ICollection<DailyEstimatedWellGasProduction> DailyEstimatedWellGasProductions { get; set; }
        public ICollection<DailyAllocatedWellGasProduction> DailyAllocatedWellGasProductions { get; set; }
        public ICollection<DailyEstimatedWellCondensateProduction> DailyEstimatedWellCondensateProductions { get; set; }
        public ICollection<DailyAllocatedWellCondensateProduction> DailyAllocatedWellCondensateProductions { get; set; }
        public ICollection<DailyEstimatedWellWaterProduction> DailyEstimatedWellWaterProductions { get; set; }
        public ICollection<DailyAllocatedWellWaterProduction> DailyAllocatedWellWaterProductions { get; set; }
        public ICollection<DailyHL1WellProductionCalculation> DailyHL1WellProductionCalculations { get; set; }
        public ICollection<DailyHL2WellProductionCalculation> DailyHL2WellProductionCalculations { get; set; }
        public ICollection<DailyHL3WellProductionCalculation> DailyHL3WellProductionCalculations { get; set; }
        public ICollection<DailyHL4WellProductionCalculation> DailyHL4WellProductionCalculations { get; set; }
        public ICollection<DailyHL5WellProductionCalculation> DailyHL5WellProductionCalculations { get; set; }
        public ICollection<DailyHL6WellProductionCalculation> DailyHL6WellProductionCalculations { get; set; }
        public ICollection<DailyHL7WellProductionCalculation> DailyHL7WellProductionCalculations { get; set; }
        public ICollection<DailyHL8WellProductionCalculation> DailyHL8WellProductionCalculations { get; set; }
        public ICollection<DailyHL9WellProductionCalculation> DailyHL9WellProductionCalculations { get; set; }
        public ICollection<DailyHL10WellProductionCalculation> DailyHL10WellProductionCalculations { get; set; }
        public ICollection<DailyHL11WellProductionCalculation> DailyHL11WellProductionCalculations { get; set; }
        public ICollection<DailyHL12WellProductionCalculation> DailyHL12WellProductionCalculations { get; set; }
        public ICollection<DailyHM1WellProductionCalculation> DailyHM1WellProductionCalculations { get; set; }
        public ICollection<DailyHM2WellProductionCalculation> DailyHM2WellProductionCalculations { get; set; }
        public ICollection<DailyHM3WellProductionCalculation> DailyHM3WellProductionCalculations { get; set; }
        public ICollection<DailyHM4WellProductionCalculation> DailyHM4WellProductionCalculations { get; set; }
        public ICollection<DailyHM5WellProductionCalculation> DailyHM5WellProductionCalculations { get; set; }
        public ICollection<DailyLA1WellProductionCalculation> DailyLA1WellProductionCalculations { get; set; }
        public ICollection<DailyLA2WellProductionCalculation> DailyLA2WellProductionCalculations { get; set; }
        public ICollection<DailyLA3WellProductionCalculation> DailyLA3WellProductionCalculations { get; set; }
        public ICollection<DailyBU1ST1WellProductionCalculation> DailyBU1ST1WellProductionCalculations { get; set; }
        public ICollection<DailyBU2WellProductionCalculation> DailyBU2WellProductionCalculations { get; set; }
        public ICollection<DailyBU3WellProductionCalculation> DailyBU3WellProductionCalculations { get; set; }
        public ICollection<TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs { get; set; }
        public ICollection<WellProductionCalculation> WellProductionCalculations { get; set; }
        #endregion

        /// <summary>
        /// Applies the relationship and concurrency settings that the data annotations above do not
        /// express. Each child type used here must expose a PEReport navigation and a Month
        /// property. EF Core checks, when the model is built, that Month's type corresponds to
        /// Date's type for each key pair.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Npgsql extension that registers xmin as the optimistic concurrency token, matching
            // the ConcurrencyCheck attribute on the xmin property.
            modelBuilder.Entity<PEReport>().UseXminAsConcurrencyToken();
            // This shape repeats for each collection: one report to many children, matched on Date
            // to Month. Cascade means deleting a report also deletes every child row whose Month
            // equals its Date. For example, removing the report dated D removes all DailyHIPSales
            // with Month D, including rows that were never loaded, once the schema carries the
            // cascading foreign key.
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHIPSales).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyFPSOSales).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyGasMeterings).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyCondensateCalculateds).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            // One-to-one needs the generic HasPrincipalKey<PEReport> and
            // HasForeignKey<MonthlyHIPSale> so EF Core knows which side is the dependent.
            // MonthlyHIPSale, which holds Month, is that side, and its Month gets a unique index.
            modelBuilder.Entity<PEReport>().HasOne(x => x.MonthlyHIPSale).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<PEReport>(x => x.Date).HasForeignKey<Domain.SalesMY.MonthlyHIPSale>(x => x.Month);
            modelBuilder.Entity<PEReport>().HasOne(x => x.MonthlyFPSOSale).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<PEReport>(x => x.Date).HasForeignKey<Domain.SalesMY.MonthlyFPSOSale>(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHIPFieldDs).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyFPSOFieldDs).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            // Same one-to-one shape and per-Date uniqueness for the two monthly field entries.
            modelBuilder.Entity<PEReport>().HasOne(x => x.MonthlyHIPFieldMY).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<PEReport>(x => x.Date).HasForeignKey<Domain.FieldMY.MonthlyHIPFieldMY>(x => x.Month);
            modelBuilder.Entity<PEReport>().HasOne(x => x.MonthlyFPSOFieldMY).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey<PEReport>(x => x.Date).HasForeignKey<Domain.FieldMY.MonthlyFPSOFieldMY>(x => x.Month);
            // Reservoir, well production and well test collections follow the same Date-to-Month
            // cascade rule. Deleting a report therefore also clears these monthly tables for that
            // date.
            modelBuilder.Entity<PEReport>().HasMany(x => x.MonthlyReservoirs).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.MonthlyReservoirProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.MonthlyWellProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.MonthlyWellTests).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            // Estimated and allocated gas, condensate and water rows are separate tables, each
            // linked and cascaded on its own line. A child type added to the report needs both a
            // property in the region above and a matching line here, or it gets no Date-to-Month
            // link.
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyEstimatedWellGasProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyAllocatedWellGasProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyEstimatedWellCondensateProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyAllocatedWellCondensateProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyEstimatedWellWaterProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyAllocatedWellWaterProductions).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            // One calculation table per name in this run of lines. The configuration is identical
            // for each and differs only in the navigation and its type.
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL1WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL2WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL3WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL4WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL5WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL6WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL7WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL8WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL9WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL10WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL11WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHL12WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHM1WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHM2WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHM3WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHM4WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyHM5WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyLA1WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyLA2WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyLA3WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyBU1ST1WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyBU2WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.DailyBU3WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            modelBuilder.Entity<PEReport>().HasMany(x => x.TotalCumulativeMonthlyReservoirs).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
            // WellProductionCalculations is linked with the same Date-to-Month key and cascade
            // delete as the per-name calculation tables above.
            modelBuilder.Entity<PEReport>().HasMany(x => x.WellProductionCalculations).WithOne(x => x.PEReport).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Date).HasForeignKey(x => x.Month);
        }
    }
}
