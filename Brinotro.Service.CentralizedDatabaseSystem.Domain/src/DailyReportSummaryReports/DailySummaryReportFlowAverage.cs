/*
 * Stores daily flow averages in the DailySummaryReportFlowAverage table, one row per calendar day.
 * Each quantity is held for _4601, _4602 and _Station as a nullable decimal, so null means no
 * value was recorded.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The unique Date index rejects a second row for the same day, so updates must go through the
    /// existing row.
    /// </summary>
    [Table("DailySummaryReportFlowAverage")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportFlowAverage : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public decimal? GrossVolume_4601 { get; set; }

        public decimal? GrossVolume_4602 { get; set; }

        public decimal? GrossVolume_Station { get; set; }

        public decimal? StandardVolume_Metric_4601 { get; set; }

        public decimal? StandardVolume_Metric_4602 { get; set; }

        public decimal? StandardVolume_Metric_Station { get; set; }

        public decimal? StandardVolume_Imperial_4601 { get; set; }

        public decimal? StandardVolume_Imperial_4602 { get; set; }

        public decimal? StandardVolume_Imperial_Station { get; set; }

        public decimal? Mass_4601 { get; set; }

        public decimal? Mass_4602 { get; set; }

        public decimal? Mass_Station { get; set; }

        /// <summary>
        /// Energy carries no unit suffix here, unlike the _GJ names in the cumulative-total entity.
        /// </summary>
        public decimal? Energy_4601 { get; set; }

        public decimal? Energy_4602 { get; set; }

        public decimal? Energy_Station { get; set; }

        /// <summary>
        /// Paired with UseXminAsConcurrencyToken below, so a save based on stale data throws
        /// instead of overwriting newer values.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The method is static and is not an override, so it takes effect only when the context's
        /// model setup calls it.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<DailySummaryReportFlowAverage>()
                .UseXminAsConcurrencyToken();
        }
    }
}
