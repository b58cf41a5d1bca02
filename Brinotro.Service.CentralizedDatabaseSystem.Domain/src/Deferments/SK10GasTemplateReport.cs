/*
 * Maps an EF Core entity to the SK10GasTemplateReport table. Each row holds a Year and eighteen
 * jsonb columns: twelve months, YTD, YEP and four quarters. Each column stores one
 * GasTemplateReportDetail as a JSON document. PostgreSQL's xmin row version serves as an
 * optimistic concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    [Table("SK10GasTemplateReport")]
    public class SK10GasTemplateReport : IPosgresEntitiy
    {
        #region Core Properties

        /// <summary>
        /// The database generates the key on insert, so new entities are saved with Id left at its
        /// default.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        #endregion

        public int Year { get; set; }

        /// <summary>
        /// The whole detail object is stored as one JSON value in this column. If the shape of
        /// GasTemplateReportDetail changes, rows saved earlier keep the old JSON shape.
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
        /// xmin is PostgreSQL's system column that changes on every update of the row. It is a
        /// 32-bit transaction id, which is why uint is used. A save whose loaded xmin no longer
        /// matches the row is rejected as a concurrency conflict.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        /// <summary>
        /// Registers xmin as the concurrency token through Npgsql. This is a static method, so it
        /// takes effect only when the context's model building calls it with its ModelBuilder.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SK10GasTemplateReport>()
                .UseXminAsConcurrencyToken();
        }
    }
}
