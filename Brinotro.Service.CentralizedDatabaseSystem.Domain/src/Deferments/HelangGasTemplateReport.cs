/*
 * Entity Framework Core entity for a PostgreSQL table of Helang gas report figures. Each row has a
 * generated Id and a Year. It holds one GasTemplateReportDetail per calendar month, plus YTD, YEP
 * and four quarters, and each of these is stored as a whole jsonb document. Optimistic concurrency
 * relies on PostgreSQL's xmin system column, which is set up by the static OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Maps the entity to the table named HelangGasTemplateReport.
    /// </summary>
    [Table("HelangGasTemplateReport")]
    public class HelangGasTemplateReport : IPosgresEntitiy
    {
        /// <summary>
        /// The database generates the Id as an identity value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Year is an integer here, unlike the text Year on deferment details.
        /// </summary>
        public int Year { get; set; }
        
        /// <summary>
        /// Each period column is one JSON document, so changing any single figure rewrites that
        /// month's whole column.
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

        /// <summary>
        /// YTD and YEP use the same detail shape as the months.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail YTD { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail YEP { get; set; }

        /// <summary>
        /// Quarter totals are stored in their own columns rather than derived from the months on
        /// read.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q1 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q2 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q3 { get; set; }

        [Column(TypeName = "jsonb")]
        public GasTemplateReportDetail Q4 { get; set; }

        /// <summary>
        /// xmin is a PostgreSQL system column that changes on every row update. As a concurrency
        /// token, it makes a save that carries a stale value affect no row, and Entity Framework
        /// Core then raises DbUpdateConcurrencyException.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// This static method is not an override; it takes effect only when the context's model
        /// building calls it.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<HelangGasTemplateReport>()
                .UseXminAsConcurrencyToken();
        }
    }

    /// <summary>
    /// Has no key of its own and lives only inside the jsonb columns above.
    /// </summary>
    public class GasTemplateReportDetail
    {
        /// <summary>
        /// WorkingDay is not nullable, so it reads as 0 when absent.
        /// </summary>
        public int WorkingDay { get; set; }
        /// <summary>
        /// Precision(5, 2) declares five digits with two after the point, so the largest value it
        /// describes is 999.99.
        /// </summary>
        [Precision(5, 2)]
        public decimal? TP { get; set; }
        [Precision(5, 2)]
        public decimal? SurfaceConstraint { get; set; }
        [Precision(5, 2)]
        public decimal? TotalActualProductionSystemCapacity { get; set; }
        [Precision(5, 2)]
        public decimal? GasUtilization { get; set; }
        [Precision(5, 2)]
        public decimal? TotalActualPlannedDeferment { get; set; }
        [Precision(5, 2)]
        public decimal? TotalActualPlannedDefermentPercentage { get; set; }
        [Precision(5, 2)]
        public decimal? TotalActualUnplannedDeferment { get; set; }
        [Precision(5, 2)]
        public decimal? TotalActualUnplannedDefermentPercentage { get; set; }
        [Precision(5, 2)]
        public decimal? WellRelated { get; set; }
        [Precision(5, 2)]
        public decimal? OperationRelated { get; set; }
        [Precision(5, 2)]
        public decimal? RotatingEquipment { get; set; }
        [Precision(5, 2)]
        public decimal? ProcessRelated { get; set; }
        [Precision(5, 2)]
        public decimal? ExternalDeferment { get; set; }
        [Precision(5, 2)]
        public decimal? TotalTheoreticalProduction { get; set; }
        [Precision(5, 2)]
        public decimal? TotalMeteredProduction { get; set; }
        [Precision(5, 2)]
        public decimal? UnaccountedGainLoss { get; set; }
        [Precision(5, 2)]
        public decimal? GasNomination { get; set; }
    }
}
