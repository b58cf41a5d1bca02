/*
 * Maps one row of the HelangOilTemplateReport PostgreSQL table through Entity Framework Core: a
 * Year plus eighteen nullable jsonb columns, one for each month, quarter, YTD and YEP, each
 * holding an OilTemplateReportDetail. Optimistic concurrency rests on the system column xmin. The
 * static OnModelCreating is not a DbContext override, so it takes effect only when a context's
 * model building calls it.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    [Table("HelangOilTemplateReport")]
    public class HelangOilTemplateReport: IPosgresEntitiy
    {
        /// <summary>
        /// The database assigns this value on insert as an identity column.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Each period column holds one serialized object; a null value leaves the column NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? January { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? February { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? March { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? April { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? May { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? June { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? July { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? August { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? September { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? October { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? November { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? December { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? YTD { get; set; }

        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? YEP { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? Q1 { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? Q2 { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? Q3 { get; set; }
        [Column(TypeName = "jsonb")]
        public OilTemplateReportDetail? Q4 { get; set; }
        /// <summary>
        /// PostgreSQL changes xmin on every row update, so saving with a stale value matches no row
        /// and EF Core raises DbUpdateConcurrencyException.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        /// <summary>
        /// Registers xmin as the concurrency token on the given model builder.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Configure PostgreSQL-specific xmin as concurrency token
            modelBuilder.Entity<HelangOilTemplateReport>()
                .UseXminAsConcurrencyToken();
        }
    }
    
}
