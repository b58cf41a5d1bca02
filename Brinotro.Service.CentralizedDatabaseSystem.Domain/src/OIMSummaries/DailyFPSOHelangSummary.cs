/*
 * Maps the daily FPSO Helang summary to the PostgreSQL table DailyFPSOHelangSummary, indexed on
 * Date. It holds a remark, jsonb extras, a link to its CombinedDailyReport, and system and user
 * validation states with timestamps.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries
{
    [Table("DailyFPSOHelangSummary")]
    [Index(nameof(Date))]
    public class DailyFPSOHelangSummary : IPosgresEntitiy, ICombinedDailyReportSection, IValidationEntity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [Column(TypeName ="jsonb")]
        public string? Extras { get; set; }
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// With AllowEmptyStrings, "" passes Required while null fails it. StringLength rejects
        /// remarks over 10000 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(10000)]
        public string? Remark { get; set; }
        /// <summary>
        /// xmin maps to PostgreSQL's system row-version column through UseXminAsConcurrencyToken
        /// below. An update whose stored xmin no longer matches throws a concurrency exception in
        /// EF Core.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public ModelValidationStatus IsValidatedBySystem { get; set; }
        public DateTimeOffset? SystemValidateDateTime { get; set; }
        public ModelValidationStatus IsValidatedByUser { get; set; }
        public DateTimeOffset? UserValidationDateTime { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ValidationResults { get; set; }
        public CombinedDailyReport? CombinedDailyReport { get; set; }
        /// <summary>
        /// Static hook that applies the xmin token only when model building calls it.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyFPSOHelangSummary>()
            .UseXminAsConcurrencyToken();
        }
    }
}
