using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Each column used for filtering has its own non-unique index, so several validations may
    /// share a date, well or status.
    /// </summary>
    [Table("WellTestValidation")]
    [Index(nameof(Date), IsUnique = false)]
    [Index(nameof(WellName), IsUnique = false)]
    [Index(nameof(WellTestName), IsUnique = false)]
    [Index(nameof(Status), IsUnique = false)]
    [Index(nameof(Duration), IsUnique = false)]
    public class WellTestValidation : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// Local date time
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        /// <summary>
        /// Well reference name
        /// </summary>
        [StringLength(100)]
        public string WellName { get; set; }
        /// <summary>
        /// Full well test name
        /// </summary>
        [StringLength(500)]
        public string WellTestName { get; set; }
        /// <summary>
        /// Raw Well test status, default = Completed
        /// </summary>
        public StatusEnum Status { get; set; }
        /// <summary>
        /// Biz Remark
        /// </summary>
        [StringLength(5000)]
        public string? Remark { get; set; }
        /// <summary>
        /// Local time
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? TestStartTime { get; set; }
        /// <summary>
        /// Local time
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? TestEndTime { get; set; }
        /// <summary>
        /// Duration in Interval Time
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? Duration { get; set; }
        /// <summary>
        /// Well Head Choke Setting (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? Choke { get; set; }
        /// <summary>
        /// Well Head Pressure (mmHg)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WHP { get; set; }
        /// <summary>
        /// Well Head Temperature (°C)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WHT { get; set; }
        /// <summary>
        /// Gas Rate from current wells test (MMSCFD)
        /// </summary>
        [Precision(17, 2)]
        public decimal? GasTestRate { get; set; }
        /// <summary>
        /// Calculated gas rate (MMSCFD)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CalculatedGasRate { get; set; }
        /// <summary>
        /// Gas Rate diff compare to previous Accepted Gas Rate (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? GasPercentageDiffPreviousAcceptedGasRate { get; set; }
        /// <summary>
        /// Gas Rate diff compare to Gas Model (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? GasPercentageDiffGasModel { get; set; }
        /// <summary>
        /// Condensate Rate from current wells test (bbl/day)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CondyTestRate { get; set; }
        /// <summary>
        /// Calculated calculated condy rate (bbl/day)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CalculatedCondyRate { get; set; }
        /// <summary>
        /// Condensate diff compare to previous accepted condensate (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CondyPercentageDiffPreviousAcceptedCondyRate { get; set; }
        /// <summary>
        /// Condensate diff compare to Condensate Model (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CondyPercentageDiffCondyModel { get; set; }
        /// <summary>
        /// Condensate diff compare to CGR (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CondyPercentageDiffLastCGR { get; set; }
        /// <summary>
        /// CGR From last accepted test well (bbl/MMscf)
        /// </summary>
        [Precision(17, 1)]
        public decimal? CGR { get; set; }
        /// <summary>
        /// Water from current wells test (bbl/day)
        /// </summary>
        [Precision(17, 2)]
        public decimal? Water { get; set; }
        /// <summary>
        /// Calculated water rate (bbl/day)
        /// </summary>
        [Precision(17, 2)]
        public decimal? CalculatedWaterRate { get; set; }
        /// <summary>
        /// Water diff compare to previous accepted water (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WaterPercentageDiffPreviousAcceptedWaterRate { get; set; }
        /// <summary>
        /// Water diff compare to Water Model (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WaterPercentageDiffWaterModel { get; set; }
        /// <summary>
        /// Water diff compare to last WGR (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WaterPercentageDiffLastWGR { get; set; }
        /// <summary>
        /// Water cut diff compare to last WCUT (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WaterPercentageDiffLastWCUT { get; set; }
        /// <summary>
        /// Water cut of current wells test (%)
        /// </summary>
        [Precision(17, 2)]
        public decimal? WCUT { get; set; }
        /// <summary>
        /// Water Gas Ratio from current wells test (bbl/MMscf)
        /// </summary>
        [Precision(17, 1)]
        public decimal? WGR { get; set; }
        /// <summary>
        /// Static BHPG from current wells test (psia)
        /// </summary>
        [Precision(17, 2)]
        public decimal? DHGP { get; set; }
        /// <summary>
        /// Flowing BHPG from current wells test (psia)
        /// </summary>
        [Precision(17, 2)]
        public decimal? DHGP2 { get; set; }
        /// <summary>
        /// Current Reservoir Pressure (psig)
        /// </summary>
        [Precision(17, 2)]
        public decimal? ResPress { get; set; }
        /// <summary>
        /// Flowline Pressure
        /// </summary>
        public decimal? FlowlinePressure { get; set; }
        /// <summary>
        /// Flowline Temperature
        /// </summary>
        public decimal? FlowlineTemperature { get; set; }
        /// <summary>
        /// Test Separator Pressure
        /// </summary>
        public decimal? TestSeparatorPressure { get; set; }
        /// <summary>
        /// Test Separator Temperature
        /// </summary>
        public decimal? TestSeparatorTemperature { get; set; }
        /// <summary>
        /// Calculated BHP
        /// </summary>
        public decimal? CalculatedBottomHolePressure { get; set; }
        /// <summary>
        /// BHP diff compare to reference well (%)
        /// </summary>
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
        /// <summary>
        /// Gauge Depth (m)
        /// </summary>
        public decimal? GaugeDepth { get; set; }
        /// <summary>
        /// Reservoir Pressure
        /// </summary>
        public decimal? ReseviorPressure { get; set; }
        /// <summary>
        /// Gas Oil Rate
        /// </summary>
        public decimal? GasOilRate { get; set; }
        /// <summary>
        /// Liquid Rate
        /// </summary>
        public decimal? LiquidRate { get; set; }
        /// <summary>
        /// Daily Well Test Reference key
        /// </summary>
        public long? DailyWellTestId { get; set; }
        /// <summary>
        /// Handling concurrency
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public AcceptedWellTestValidation AcceptedWellTestValidation { get; set; }
        public DailyWellTest DailyWellTest { get; set; }

        /// <summary>
        /// Must be called from the context's model setup, because the concurrency token, the
        /// default name and the cascade relationship are configured only here.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<WellTestValidation>()
            .UseXminAsConcurrencyToken();

            // When the name is not provided, the database fills in an empty string.
            modelBuilder.Entity<WellTestValidation>()
                .Property(x => x.WellTestName)
                .HasDefaultValue(string.Empty);

            // One-to-one relationship in which this row is the principal. Deleting a validation
            // also deletes its accepted validation, which is linked through WellTestValidationId.
            modelBuilder.Entity<WellTestValidation>()
                .HasOne(x => x.AcceptedWellTestValidation)
                .WithOne(x => x.WellTestValidation)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey<WellTestValidation>(x => x.Id)
                .HasForeignKey<AcceptedWellTestValidation>(x => x.WellTestValidationId);
        }
    }
}
