/*
 * Each accepted well test validation is mapped to the AcceptedWellTestValidation table through EF
 * Core attributes and a static OnModelCreating called by the model setup. The unique index on
 * WellTestValidationId allows one accepted copy per validation. The non-unique indexes on Date,
 * WellName and WellTestName serve lookups by day, well and test. Concurrency rests on PostgreSQL's
 * xmin system column, so an update that loses a race raises DbUpdateConcurrencyException instead
 * of overwriting.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Copy of a well test validation taken when it is accepted for allocation (WellTestValidationHandler);
    /// one row per validation, deleted with it (see WellTestValidation.OnModelCreating).
    /// </summary>
    [Table("AcceptedWellTestValidation")]
    [Index(nameof(Date), IsUnique = false)]
    [Index(nameof(WellName), IsUnique = false)]
    [Index(nameof(WellTestName), IsUnique = false)]
    [Index(nameof(WellTestValidationId), IsUnique = true)]
    public class AcceptedWellTestValidation : IPosgresEntitiy
    {
        /// <summary>
        /// The database generates Id as an identity value, so it stays 0 until the insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// This key points to the source validation; a second row with the same value fails on
        /// insert because of the unique index.
        /// </summary>
        public long WellTestValidationId { get; set; }
        /// <summary>
        /// The column is a date, so any time part of Date is dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        /// <summary>
        /// StringLength gives a varchar(100) column, and a longer name fails at save time.
        /// </summary>
        [StringLength(100)]
        public string WellName { get; set; }
        /// <summary>
        /// WellTestName allows up to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string WellTestName { get; set; }
        public StatusEnum Status { get; set; }
        public string? Remarks { get; set; }
        /// <summary>
        /// Start time, end time and duration are TimeSpan values, and all three may be null.
        /// </summary>
        public TimeSpan? TestStartTime { get; set; }
        public TimeSpan? TestEndTime { get; set; }
        public TimeSpan? Duration { get; set; }
        public decimal? Sand { get; set; }
        public decimal? Choke { get; set; }
        public decimal? WHP { get; set; }
        public decimal? WHT { get; set; }
        public decimal? GasTestRate { get; set; }
        public decimal? CondyTestRate { get; set; }
        public decimal? ProdWater { get; set; }
        public decimal? WHSP { get; set; }
        public decimal? THT { get; set; }
        public decimal? FlowlinePressure { get; set; }
        public decimal? FlowlineTemperature { get; set; }
        public decimal? WCUT { get; set; }
        public decimal? CGR { get; set; }
        public decimal? WGR { get; set; }
        public decimal? TestSeparatorPressure { get; set; }
        public decimal? TestSeparatorTemperature { get; set; }
        public decimal? ResPress { get; set; }
        public decimal? CalculatedBottomHolePressure { get; set; }
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
        public decimal? DHGP { get; set; }
        public decimal? DHGP2 { get; set; }
        public decimal? CalculatedGasRate { get; set; }
        public decimal? GasPercentageDiffPreviousAcceptedGasRate { get; set; }
        public decimal? GasPercentageDiffGasModel { get; set; }
        public decimal? CalculatedCondyRate { get; set; }
        public decimal? CondyPercentageDiffPreviousAcceptedCondyRate { get; set; }
        public decimal? CondyPercentageDiffCondyModel { get; set; }
        public decimal? CondyPercentageDiffLastCGR { get; set; }
        public decimal? CalculatedWaterRate { get; set; }
        public decimal? WaterPercentageDiffPreviousAcceptedWaterRate { get; set; }
        public decimal? WaterPercentageDiffWaterModel { get; set; }
        public decimal? WaterPercentageDiffLastWGR { get; set; }
        public decimal? WaterPercentageDiffLastWCUT { get; set; }
        public decimal? GaugeDepth { get; set; }
        public decimal? ReseviorPressure { get; set; }
        public decimal? GasOilRate { get; set; }
        public decimal? LiquidRate { get; set; }
        /// <summary>
        /// UseXminAsConcurrencyToken below maps this to PostgreSQL's xmin. The database changes it
        /// on every row update, and EF compares it to detect conflicting writes.
        /// </summary>
        public uint xmin { get; set; }

        /// <summary>
        /// This navigation resolves through WellTestValidationId.
        /// </summary>
        public WellTestValidation WellTestValidation { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AcceptedWellTestValidation>()
            .UseXminAsConcurrencyToken();

            // EF leaves out a null WellTestName on insert, so the database default stores it as
            // the empty string.
            modelBuilder.Entity<AcceptedWellTestValidation>()
                .Property(x => x.WellTestName)
                .HasDefaultValue(string.Empty);
        }
    }
}
