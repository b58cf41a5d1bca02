/*
 * Persists a HIP lab report per date and revision in the HIPLabReport table, holding the numeric
 * and date forms of the values that ExtractedHIPLabReport keeps as text. Reports are versioned:
 * one Date may have several rows told apart by Revision, and IsLatest flags the current one, which
 * the indexes support. The four compositions are stored as JSON in jsonb columns, and PostgreSQL's
 * xmin system column guards against lost updates. OnModelCreating adds the xmin token and the link
 * to DailyHIPFiscalMeteringReport, and it takes effect only when the DbContext model setup calls
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Npgsql;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
    using static Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension;

    /// <summary>
    /// The unique (Date, Revision) index makes the database reject a second row with the same
    /// revision number for one date. The (Date, IsLatest) index is not unique, so it speeds lookups
    /// of the latest row without itself limiting how many rows carry the flag.
    /// </summary>
    [Table("HIPLabReport")]
    [Index(nameof(Date), nameof(Revision), IsUnique = true)]
    [Index(nameof(Date), nameof(IsLatest))]
    [Index(nameof(IsLatest))]
    public class HIPLabReport : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL date, so any time of day on the assigned DateTime is dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public int Revision { get; set; }
        public bool IsLatest { get; set; }
        public Guid? HIPLabReportWorkspaceFileId { get; set; }

        [Column(TypeName = "timestamp with time zone")]
        public DateTimeOffset LastUpdatedDateTime { get; set; }
        [Column(TypeName = "timestamp without time zone")]
        public DateTime? SampleReceivedDate { get; set; }

        public string? LaboratoryNo { get; set; }
        public string? SampleType { get; set; }
        public string? PurchaseOrderNo { get; set; }
        [Column(TypeName = "timestamp without time zone")]
        public DateTime? PurchaseOrderDate { get; set; }
        public string SamplingPointId { get; set; }

        [Column(TypeName = "timestamp without time zone")]
        public DateTime? SamplingDate { get; set; }

        public decimal? SamplingPressure { get; set; }
        public decimal? SamplingTime { get; set; }
        public decimal? SamplingTemperature { get; set; }
        public string? CylinderNumber { get; set; }
        public string? Sampler { get; set; }

        /// <summary>
        /// Mapped to jsonb, so each composition is saved as one JSON document rather than as
        /// separate columns. The initializer means a newly built report never has a null
        /// composition.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public FluidComposition DryCompositionMole { get; set; } = new FluidComposition();

        [Column(TypeName = "jsonb")]
        public FluidComposition DryCompositionMass { get; set; } = new FluidComposition();

        [Column(TypeName = "jsonb")]
        public FluidComposition WetCompositionMole { get; set; } = new FluidComposition();

        [Column(TypeName = "jsonb")]
        public FluidComposition WetCompositionMass { get; set; } = new FluidComposition();

        public decimal? MolecularWeight_StockTankDryOil { get; set; }
        public decimal? MolecularWeight_TotalDryFluid { get; set; }
        public decimal? MolecularWeight_TotalDryFluidC6Plus { get; set; }

        public decimal? Density_StockTankDryOil { get; set; }
        public decimal? Density_TotalDryFluid { get; set; }
        public decimal? Density_TotalDryFluidC6Plus { get; set; }

        public decimal? APIGravity_StockTankDryOil { get; set; }
        public decimal? APIGravity_TotalDryFluid { get; set; }
        public decimal? APIGravity_TotalDryFluidC6Plus { get; set; }
        public decimal? APIGravity_MassFractionDryGasPhase { get; set; }
        public decimal? APIGravity_MassFractionDryOilPhase { get; set; }
        public decimal? APIGravity_FluidGrossCV { get; set; }
        public decimal? WaterContentByKarlFisher_Mass { get; set; }
        public decimal? WaterContentByKarlFisher_ppm_wt { get; set; }
        public decimal? WaterContentByKarlFisher_ppm_v { get; set; }
        public decimal? MecuryContent_ng_ml { get; set; }
        public decimal? SayboltColor { get; set; }
        /// <summary>
        /// xmin is PostgreSQL's row-version system column and changes on every update. EF Core puts
        /// the value read with the entity into the UPDATE's WHERE clause and throws
        /// DbUpdateConcurrencyException when no row matches, that is, when another writer changed
        /// the row after it was loaded.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public ICollection<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReports { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<HIPLabReport>().UseXminAsConcurrencyToken();
            // One report can be the approved lab report for many DailyHIPFiscalMeteringReport
            // rows, which point back to this Id through their ApprovedHIPLabReportId.
            modelBuilder.Entity<HIPLabReport>()
                .HasMany(x => x.DailyHIPFiscalMeteringReports)
                .WithOne(x => x.ApprovedHIPLabReport)
                .HasPrincipalKey(x => x.Id)
                .HasForeignKey(x => x.ApprovedHIPLabReportId);
        }
    }
