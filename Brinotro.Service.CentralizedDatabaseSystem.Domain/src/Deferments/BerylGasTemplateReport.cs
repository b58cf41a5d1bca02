/*
 * Maps one row per year of gas template report data to a PostgreSQL table through Entity Framework
 * Core. Each of the twelve months, plus YTD, YEP and Q1 to Q4, is its own jsonb column holding a
 * whole GasTemplateReportDetail document, so a row carries eighteen documents. Concurrent writers
 * are kept apart by the PostgreSQL xmin system column, which OnModelCreating sets up as the
 * concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// The table name comes from the class name through nameof, so renaming the class renames the
    /// table and needs a migration.
    /// </summary>
    [Table(nameof(BerylGasTemplateReport))]
    public class BerylGasTemplateReport : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// Each period is serialized whole into jsonb, so rows written before a change to
        /// GasTemplateReportDetail keep their old JSON keys.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail January { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail February { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail March { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail April { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail May { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail June { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail July { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail August { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail September { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail October { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail November { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail December { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail YTD { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail YEP { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q1 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q2 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q3 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q4 { get; set; }

        /// <summary>
        /// xmin changes on every update of the row; EF Core puts the value it read into the
        /// UPDATE's WHERE clause and throws DbUpdateConcurrencyException if another writer changed
        /// the row first.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<BerylGasTemplateReport>().UseXminAsConcurrencyToken();
        }
    }
}
