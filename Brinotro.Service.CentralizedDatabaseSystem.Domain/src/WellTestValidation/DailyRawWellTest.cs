/*
 * An Entity Framework Core entity mapping one raw well test reading per row to a PostgreSQL table,
 * with test timing, a remark and nullable gauge and flow measurements. A row can point through a
 * nullable key to a DailyWellTest and can be flagged to skip validation. Attributes set column
 * types, precision and indexes. The static OnModelCreating adds the xmin concurrency token and the
 * WellTestName default, and only takes effect once a DbContext passes its ModelBuilder to it.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// The first Index makes well, test name, date, start time and end time unique together;
    /// PostgreSQL treats NULLs as distinct, so rows with a null in any of these columns never
    /// collide, while the other indexes only speed lookups.
    /// </summary>
    [Table("DailyRawWellTest")]
    [Index(nameof(WellName), nameof(WellTestName), nameof(Date), nameof(TestStartTime), nameof(TestEndTime), IsUnique = true)]
    [Index(nameof(Date))]
    [Index(nameof(WellName))]
    [Index(nameof(TestStartDate))]
    [Index(nameof(TestStartTime))]
    [Index(nameof(TestEndDate))]
    [Index(nameof(TestEndTime))]
    [Index(nameof(Status))]
    [Index(nameof(RawWellTestType))]
    [Index(nameof(Duration))]
    [Index(nameof(Period))]
    [Index(nameof(IsExcludedValidation))]    
    public class DailyRawWellTest : IPosgresEntitiy
    {
        //PK
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Stored as a date column, so any time of day on the DateTime is not kept.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
         
        [StringLength(100)]
        public string? WellName { get; set; }

        [StringLength(500)]
        public string? WellTestName { get; set; }

        public StatusEnum Status { get; set; }
        public RawWellTestTypeEnum RawWellTestType { get; set; }

        [Column(TypeName = "date")]
        public DateTime? TestStartDate { get; set; }

        [Column(TypeName = "interval")]
        public TimeSpan? TestStartTime { get; set; }

        [Column(TypeName = "date")]
        public DateTime? TestEndDate { get; set; }

        [Column(TypeName = "interval")]
        public TimeSpan? TestEndTime { get; set; }

        [Column(TypeName = "interval")]
        public TimeSpan? Duration { get; set; }

        [Column(TypeName = "interval")]
        public TimeSpan? Period { get; set; }

        [StringLength(5000)]
        public string? Remark { get; set; }

        #region Measurements

        /// <summary>
        /// Precision(17, 2) allows 15 digits before the point and has PostgreSQL round to two
        /// places, so 12.345 is stored as 12.35.
        /// </summary>
        [Precision(17, 2)]
        public decimal? Choke { get; set; }

        [Precision(17, 2)]
        public decimal? WHP { get; set; }

        [Precision(17, 2)]
        public decimal? WHT { get; set; }

        [Precision(17, 2)]
        public decimal? MPFMPressure { get; set; }

        [Precision(17, 2)]
        public decimal? MPFMTemperature { get; set; }

        [Precision(17, 2)]
        public decimal? FlowlinePressure { get; set; }

        [Precision(17, 2)]
        public decimal? FlowlineTemperature { get; set; }

        [Precision(17, 2)]
        public decimal? TestSeparatorPressure { get; set; }

        [Precision(17, 2)]
        public decimal? GasTestRate { get; set; }

        [Precision(17, 2)]
        public decimal? GasTestTemperature { get; set; }

        [Precision(17, 2)]
        public decimal? CondyTestRate { get; set; }

        [Precision(17, 2)]
        public decimal? WaterCut { get; set; }

        [Precision(17, 2)]
        public decimal? ProduceWater { get; set; }

        /// <summary>
        /// CGR and WGR keep only one decimal place, unlike the other measurements.
        /// </summary>
        [Precision(17, 1)]
        public decimal? CGR { get; set; }

        [Precision(17, 1)]
        public decimal? WGR { get; set; }

        [Precision(17, 2)]
        public decimal? DeltaPressureSandFilter { get; set; }

        [Precision(17, 2)]
        public decimal? HighFrequencyFI2001A { get; set; }

        [Precision(17, 2)]
        public decimal? LowFrequencyFI2001B { get; set; }

        [Precision(17, 2)]
        public decimal? ExtractionAccuracy { get; set; }

        #endregion

        #region Calculated Properties
        /// <summary>
        /// No Precision attribute here, so these use the provider's default decimal mapping.
        /// </summary>
        public decimal? CalculatedBottomHolePressure { get; set; }
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
        #endregion
        /// <summary>
        /// By convention EF pairs this nullable key with the DailyWellTest navigation, so a raw
        /// test can exist without a linked DailyWellTest.
        /// </summary>
        public Nullable<long> DailyWellTestId { get; set; }
        public bool IsExcludedValidation { get; set; }

        /// <summary>
        /// Mapped to PostgreSQL's xmin system column, which changes on every update; EF Core
        /// compares it on save and throws DbUpdateConcurrencyException if the row changed since it
        /// was read.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public DailyWellTest DailyWellTest { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyRawWellTest>().UseXminAsConcurrencyToken();
            // The database fills this default when a row is inserted without a WellTestName.
            modelBuilder.Entity<DailyRawWellTest>().Property(x => x.WellTestName).HasDefaultValue("");
        }
    }
}
