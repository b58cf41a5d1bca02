/*
 * Maps one PostgreSQL row per calendar date as an EF Core entity holding nullable decimal totals.
 * It stores gross volume, standard volume in two unit systems, mass, and energy in GJ and MMBTU,
 * each for 4601, 4602 and Station. The row uses a database-generated Id, a unique Date, and an
 * xmin concurrency token registered by OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The unique index on Date allows only one row per day. Adding a duplicate date fails on save
    /// instead of merging into the existing row.
    /// </summary>
    [Table("DailySummaryReportPeriodTotal")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportPeriodTotal : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        #region GrossVolume
        public decimal? GrossVolume_4601 { get; set; }
        public decimal? GrossVolume_4602 { get; set; }
        public decimal? GrossVolume_Station { get; set; }
        #endregion

        #region StandardVolume_Metric
        /// <summary>
        /// The Metric and Imperial standard volumes are separate stored columns. This class does no
        /// conversion between them, so updating one does not change the other.
        /// </summary>
        public decimal? StandardVolume_Metric_4601 { get; set; }
        public decimal? StandardVolume_Metric_4602 { get; set; }
        public decimal? StandardVolume_Metric_Station { get; set; }
        #endregion

        #region StandardVolume_Imperial
        public decimal? StandardVolume_Imperial_4601 { get; set; }
        public decimal? StandardVolume_Imperial_4602 { get; set; }
        public decimal? StandardVolume_Imperial_Station { get; set; }
        #endregion

        #region Mass
        public decimal? Mass_4601 { get; set; }
        public decimal? Mass_4602 { get; set; }
        public decimal? Mass_Station { get; set; }
        #endregion

        #region Energy_GJ
        /// <summary>
        /// The GJ and MMBTU energies are likewise stored independently, with no link between them
        /// enforced here.
        /// </summary>
        public decimal? Energy_4601_GJ { get; set; }
        public decimal? Energy_4602_GJ { get; set; }
        public decimal? Energy_Station_GJ { get; set; }
        #endregion

        #region Energy_MMBTU
        public decimal? Energy_4601_MMBTU { get; set; }
        public decimal? Energy_4602_MMBTU { get; set; }
        public decimal? Energy_Station_MMBTU { get; set; }
        #endregion

        /// <summary>
        /// xmin is checked on every UPDATE and DELETE. A stale copy makes SaveChanges throw
        /// DbUpdateConcurrencyException.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The DbContext must call this static hook for xmin to be mapped as the concurrency token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailySummaryReportPeriodTotal>()
                .UseXminAsConcurrencyToken();
        }
    }
}
