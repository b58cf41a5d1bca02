using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Represents a rolled-up daily well test calculation container combining
    /// the core calculation metadata (DailyWellTest) with its associated raw
    /// measurement records (DailyRawWellTest) and optional human validation
    /// metadata (WellTestValidation).
    ///
    /// A DailyWellTest may contain:
    ///  - Raw MPFM and/or FC measurements (one-to-many)
    ///  - An optional human validation record representing the operational
    ///    determination of whether the daily well test is valid (one-to-one)
    ///
    /// This entity serves as the main workspace for:
    ///  - Daily well testing engine output
    ///  - Storing raw field measurements for each test source
    ///  - Associating uniformance (stability) logic results
    ///  - Allowing operator validation and override when manual decision is needed
    ///
    /// NOTE:
    /// Uniformance fields (e.g., xCHK, stdGAS_CALC_9) describe the mathematical
    /// stability of measurements but is not always operationally valid.
    /// The WellTestValidation record captures cases where an operator determines
    /// that the raw data is valid for practical use despite uniformance failure.
    /// </summary>
    [Index(nameof(WellName), nameof(WellTestName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    [Index(nameof(WellName), IsUnique = false)]
    [Index(nameof(TestStartDate), IsUnique = false)]
    [Index(nameof(TestStartTime), IsUnique = false)]
    [Index(nameof(TestEndDate), IsUnique = false)]
    [Index(nameof(TestEndTime), IsUnique = false)]
    [Index(nameof(Status), IsUnique = false)]
    [Index(nameof(RawWellTestType), IsUnique = false)]
    [Index(nameof(Duration), IsUnique = false)]
    [Index(nameof(Period), IsUnique = false)]
    [Table("DailyWellTest")]
    public class DailyWellTest : IPosgresEntitiy
    {
        /// <summary>
        /// Unique identifier for the daily well test entry.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// The date corresponding to the test period.
        /// Typically used to group or identify daily measurement sets.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Well identifier for this daily calculation record.
        /// </summary>
        [StringLength(100)]
        public string WellName { get; set; }

        /// <summary>
        /// Identifier of the test unit or test configuration.
        /// </summary>
        [StringLength(500)]
        public string WellTestName { get; set; }

        /// <summary>
        /// Current processing status of the daily test calculation.
        /// Indicates whether the calculation completed successfully
        /// or if failure logic is applied.
        /// </summary>
        public StatusEnum Status { get; set; }

        /// <summary>
        /// Defines the source type of the raw measurements associated
        /// with this daily well test record.
        /// </summary>
        public RawWellTestTypeEnum RawWellTestType { get; set; }

        /// <summary>
        /// Start date of the test interval.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? TestStartDate { get; set; }

        /// <summary>
        /// Start time of the test.
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? TestStartTime { get; set; }

        /// <summary>
        /// End date of the test interval.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? TestEndDate { get; set; }

        /// <summary>
        /// End time of the test interval.
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? TestEndTime { get; set; }

        /// <summary>
        /// Total duration of the test.
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? Duration { get; set; }

        /// <summary>
        /// Test period calculated as:
        /// Duration + 1 hour (as per business rule).
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? Period { get; set; }

        /// <summary>
        /// Operational remarks or commentary related to test execution.
        /// </summary>
        [StringLength(5000)]
        public string Remark { get; set; }

        /// <summary>
        /// Choke size recorded during the well test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? Choke { get; set; }

        /// <summary>
        /// Wellhead pressure during the test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? WHP { get; set; }

        /// <summary>
        /// Wellhead temperature during the test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? WHT { get; set; }

        /// <summary>
        /// MPFM line pressure reading.
        /// </summary>
        [Precision(17, 2)]
        public decimal? MPFMPressure { get; set; }

        /// <summary>
        /// MPFM line temperature reading.
        /// </summary>
        [Precision(17, 2)]
        public decimal? MPFMTemperature { get; set; }

        /// <summary>
        /// Flowline pressure (used in LWP daily test workflow).
        /// </summary>
        [Precision(17, 2)]
        public decimal? FlowlinePressure { get; set; }

        /// <summary>
        /// Flowline temperature (used in LWP daily test workflow).
        /// </summary>
        [Precision(17, 2)]
        public decimal? FlowlineTemperature { get; set; }

        /// <summary>
        /// Test separator operating pressure.
        /// </summary>
        [Precision(17, 2)]
        public decimal? TestSeparatorPressure { get; set; }

        /// <summary>
        /// Measured gas rate from the test unit.
        /// </summary>
        [Precision(17, 2)]
        public decimal? GasTestRate { get; set; }

        /// <summary>
        /// Gas temperature observed during the test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? GasTestTemperature { get; set; }

        /// <summary>
        /// Measured condensate/liquid rate from the test unit.
        /// </summary>
        [Precision(17, 2)]
        public decimal? CondyTestRate { get; set; }

        /// <summary>
        /// Water-cut fraction or percentage depending on device configuration.
        /// </summary>
        [Precision(17, 2)]
        public decimal? WaterCut { get; set; }

        /// <summary>
        /// Produced water measurement from the test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? ProduceWater { get; set; }

        /// <summary>
        /// Condensate-to-gas ratio.
        /// </summary>
        [Precision(17, 1)]
        public decimal? CGR { get; set; }

        /// <summary>
        /// Water-to-gas ratio.
        /// </summary>
        [Precision(17, 1)]
        public decimal? WGR { get; set; }

        /// <summary>
        /// Pressure drop across the filtration unit.
        /// </summary>
        [Precision(17, 2)]
        public decimal? DeltaPressureSandFilter { get; set; }

        /// <summary>
        /// High-frequency flow meter reading (FI2001A) for extraction test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? HighFrequencyFI2001A { get; set; }

        /// <summary>
        /// Low-frequency flow meter reading (FI2001B) for extraction test.
        /// </summary>
        [Precision(17, 2)]
        public decimal? LowFrequencyFI2001B { get; set; }

        /// <summary>
        /// Extraction accuracy percentage between FI2001A and FI2001B.
        /// </summary>
        [Precision(17, 2)]
        public decimal? ExtractionAccuracy { get; set; }

        /// <summary>
        /// Calculated Bottom Hole Pressure (BHP)
        /// derived using engine formulas. — LWP only.
        /// </summary>
        public decimal? CalculatedBottomHolePressure { get; set; }

        /// <summary>
        /// Percentage difference of calculated BHP
        /// from historical trending patterns. — LWP only.
        /// </summary>
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }

        /// <summary>
        /// Concurrency token used to detect conflicting updates.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Reference to the detailed raw measurement data records
        /// used to compute this daily result (MPFM and/or FC).
        /// </summary>
        public ICollection<DailyRawWellTest> DailyRawWellTests { get; set; }

        /// <summary>
        /// Optional one-to-one validation record; it is deleted together with this test (see
        /// OnModelCreating).
        /// </summary>
        public WellTestValidation WellTestValidation { get; set; }

        /// <summary>
        /// Static hook called by the context's model setup; it carries the Fluent API rules that
        /// the attributes above cannot express.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Maps the xmin property onto PostgreSQL's xmin system column, so an update fails with
            // a concurrency exception if the row changed after it was read.
            modelBuilder.Entity<DailyWellTest>().UseXminAsConcurrencyToken();
            // Rows inserted without a WellTestName get an empty string. That keeps the unique
            // index on WellName, WellTestName and Date comparing real values, because PostgreSQL
            // treats NULLs as distinct and would allow duplicates.
            modelBuilder.Entity<DailyWellTest>()
                .Property(x => x.WellTestName)
                .HasDefaultValue("");

            // Deleting a DailyWellTest also deletes its validation record. Each validation points
            // to exactly one test through DailyWellTestId.
            modelBuilder.Entity<DailyWellTest>()
                .HasOne(x => x.WellTestValidation)
                .WithOne(x => x.DailyWellTest)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey<DailyWellTest>(x => x.Id)
                .HasForeignKey<WellTestValidation>(x => x.DailyWellTestId);

            // Deleting a DailyWellTest keeps its raw measurement rows and clears their
            // DailyWellTestId, so raw data outlives the rolled-up test. This requires
            // DailyWellTestId to be nullable.
            modelBuilder.Entity<DailyWellTest>()
                .HasMany(x => x.DailyRawWellTests)
                .WithOne(x => x.DailyWellTest)
                .OnDelete(DeleteBehavior.SetNull)
                .HasPrincipalKey(x => x.Id)
                .HasForeignKey(x => x.DailyWellTestId);
        }
    }
}
