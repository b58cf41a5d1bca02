/*
 * Stores daily flow-weighted averages in the DailySummaryReportFlowWeightedAverage table, one row
 * per calendar day. There are six quantities, from DifferentialPressure to HeatingValue, each held
 * for _4601, _4602 and _Station. Every value is a nullable decimal, so an absent reading stays
 * null.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The unique index on Date allows only one row per day. Saving a duplicate date fails, so
    /// existing days must be updated in place.
    /// </summary>
    [Table("DailySummaryReportFlowWeightedAverage")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportFlowWeightedAverage : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Date maps to a date column, so only the calendar day is stored. Two DateTime values on
        /// the same day with different times collide on the unique index.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public decimal? DifferentialPressure_4601 { get; set; }

        public decimal? DifferentialPressure_4602 { get; set; }

        public decimal? DifferentialPressure_Station { get; set; }

        public decimal? Pressure_4601 { get; set; }

        public decimal? Pressure_4602 { get; set; }

        public decimal? Pressure_Station { get; set; }

        public decimal? Temperature_4601 { get; set; }

        public decimal? Temperature_4602 { get; set; }

        public decimal? Temperature_Station { get; set; }

        public decimal? LineDensity_4601 { get; set; }

        public decimal? LineDensity_4602 { get; set; }

        public decimal? LineDensity_Station { get; set; }

        public decimal? BaseDensity_4601 { get; set; }

        public decimal? BaseDensity_4602 { get; set; }

        public decimal? BaseDensity_Station { get; set; }

        public decimal? HeatingValue_4601 { get; set; }

        public decimal? HeatingValue_4602 { get; set; }

        public decimal? HeatingValue_Station { get; set; }

        /// <summary>
        /// xmin holds the PostgreSQL row version used for optimistic concurrency. A save whose xmin
        /// no longer matches the database row is rejected.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The method is static and is not invoked by EF Core automatically. The context must call
        /// it for xmin to act as the concurrency token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<DailySummaryReportFlowWeightedAverage>()
                .UseXminAsConcurrencyToken();
        }
    }
}
