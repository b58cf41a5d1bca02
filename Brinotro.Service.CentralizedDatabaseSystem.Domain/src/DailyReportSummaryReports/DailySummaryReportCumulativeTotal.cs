/*
 * Stores daily cumulative totals as rows of the DailySummaryReportCumulativeTotal table, one row
 * per calendar day. Each quantity is a nullable decimal for _4601, _4602 and _Station, so a
 * missing reading stays null rather than becoming zero.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Because Date has a unique index, inserting a second row for a stored day fails on save. To
    /// change a day's totals, load the existing row and update it.
    /// </summary>
    [Table("DailySummaryReportCumulativeTotal")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportCumulativeTotal : IPosgresEntitiy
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

        public decimal? Energy_4601_GJ { get; set; }

        public decimal? Energy_4602_GJ { get; set; }

        public decimal? Energy_Station_GJ { get; set; }

        /// <summary>
        /// xmin is the PostgreSQL row version. Saving a row that changed after it was read raises a
        /// concurrency exception instead of silently overwriting it.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The method is static, so EF Core never calls it by itself. The xmin token applies only
        /// if the context passes its ModelBuilder here.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<DailySummaryReportCumulativeTotal>()
                .UseXminAsConcurrencyToken();
        }
    }
}
