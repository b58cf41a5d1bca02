/*
 * Maps one PostgreSQL row per calendar date as an EF Core entity. Each row holds nullable decimal
 * values for ten named components, and each component has a 4601, a 4602 and a Station column.
 * Unlike the average entity above, the values are not split into Mass and MassTotal. Keys, the
 * unique Date index and the xmin concurrency token work as in the other summary entities, with the
 * token registered through the static OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The unique index on Date allows one row per day, so saving a new row for a date that is
    /// already stored fails.
    /// </summary>
    [Table("DailySummaryReportGasCompositionAveragePercentage")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportGasCompositionAveragePercentage : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        #region Methane
        /// <summary>
        /// Nothing in this class limits these values to a range or checks how the components add
        /// up. Null marks a missing value, not zero.
        /// </summary>
        public decimal? Methane_4601 { get; set; }
        public decimal? Methane_4602 { get; set; }
        public decimal? Methane_Station { get; set; }
        #endregion

        #region Ethane
        public decimal? Ethane_4601 { get; set; }
        public decimal? Ethane_4602 { get; set; }
        public decimal? Ethane_Station { get; set; }
        #endregion

        #region Propane
        public decimal? Propane_4601 { get; set; }
        public decimal? Propane_4602 { get; set; }
        public decimal? Propane_Station { get; set; }
        #endregion

        #region IButane
        public decimal? IButane_4601 { get; set; }
        public decimal? IButane_4602 { get; set; }
        public decimal? IButane_Station { get; set; }
        #endregion

        #region NButane
        public decimal? NButane_4601 { get; set; }
        public decimal? NButane_4602 { get; set; }
        public decimal? NButane_Station { get; set; }
        #endregion

        #region IPentane
        public decimal? IPentane_4601 { get; set; }
        public decimal? IPentane_4602 { get; set; }
        public decimal? IPentane_Station { get; set; }
        #endregion

        #region NPentane
        public decimal? NPentane_4601 { get; set; }
        public decimal? NPentane_4602 { get; set; }
        public decimal? NPentane_Station { get; set; }
        #endregion

        #region Hexaneplus
        public decimal? Hexaneplus_4601 { get; set; }
        public decimal? Hexaneplus_4602 { get; set; }
        public decimal? Hexaneplus_Station { get; set; }
        #endregion

        #region Nitrogen
        public decimal? Nitrogen_4601 { get; set; }
        public decimal? Nitrogen_4602 { get; set; }
        public decimal? Nitrogen_Station { get; set; }
        #endregion

        #region CarbonDioxide
        public decimal? CarbonDioxide_4601 { get; set; }
        public decimal? CarbonDioxide_4602 { get; set; }
        public decimal? CarbonDioxide_Station { get; set; }
        #endregion

        /// <summary>
        /// xmin is the PostgreSQL row version. EF compares it on UPDATE and DELETE and throws
        /// DbUpdateConcurrencyException if the row changed after it was loaded.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// This takes effect only when the context's model building calls it. Without the call,
        /// xmin is not set up as the system-column token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailySummaryReportGasCompositionAveragePercentage>()
                .UseXminAsConcurrencyToken();
        }
    }
}
