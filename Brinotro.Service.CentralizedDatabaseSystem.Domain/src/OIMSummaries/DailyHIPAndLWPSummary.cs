/*
 * Maps the daily HIP and LWP summary to the PostgreSQL table DailyHIPAndLWPSummary, indexed on
 * Date. It holds a remark, jsonb extras and validation results, a link to its CombinedDailyReport,
 * and system and user validation states with timestamps.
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
    [Table("DailyHIPAndLWPSummary")]
    [Index(nameof(Date))]
    public class DailyHIPAndLWPSummary : IPosgresEntitiy, ICombinedDailyReportSection, IValidationEntity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings accepts "" but not null. StringLength caps the remark at
        /// 10000 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(10000)]
        public string? Remark { get; set; }
        /// <summary>
        /// Optimistic concurrency: EF Core compares this value, PostgreSQL's xmin row version, on
        /// each update and throws if another write changed the row first.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public CombinedDailyReport? CombinedDailyReport { get; set; }

        public ModelValidationStatus IsValidatedBySystem { get; set; }
        public DateTimeOffset? SystemValidateDateTime { get; set; }
        public ModelValidationStatus IsValidatedByUser { get; set; }
        public DateTimeOffset? UserValidationDateTime { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ValidationResults { get; set; }
        /// <summary>
        /// Registers xmin as the concurrency token. It has no effect unless model building calls
        /// this static method.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyHIPAndLWPSummary>()
            .UseXminAsConcurrencyToken();
        }
    }
}
