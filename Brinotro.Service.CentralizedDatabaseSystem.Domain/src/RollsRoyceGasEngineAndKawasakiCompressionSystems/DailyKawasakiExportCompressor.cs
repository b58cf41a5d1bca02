/*
 * Stores one day's readings for a named Kawasaki export compressor as a PostgreSQL row, and
 * prepares each new or edited reading before it is saved. On create, ValidateCreateAsync first
 * resolves the compressor name against the KawasakiExportCompressor table, adding a compressor
 * when none matches. Only after that does it fill an empty SpeedControl or Remark from the same
 * compressor's reading dated exactly one day earlier. On update only the name step runs, so
 * nothing is carried forward. Optimistic concurrency rests on PostgreSQL's xmin column, which
 * OnModelCreating registers.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// The unique index allows one row per compressor name and Date. Validation replaces the name
    /// with the matching compressor's stored spelling, so readings whose names differ only in
    /// letter case or surrounding spaces land on the same index entry.
    /// </summary>
    [Table("DailyKawasakiExportCompressor")]
    [Index("KawasakiExportCompressorName", "Date", IsUnique = true)]
    [Index("Date", IsUnique = false)]
    public class DailyKawasakiExportCompressor : IValidation, IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Mapped to a jsonb column, so a non-null value must be valid JSON or PostgreSQL rejects
        /// the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings = false fails data-annotation validation for null, empty
        /// or whitespace-only names. The value is later overwritten with the matched compressor's
        /// stored Name.
        /// </summary>
        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string KawasakiExportCompressorName { get; set; } = null!;
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Not required. On create an empty value is filled from the previous day's reading or set
        /// to "NA", which fits within the 20-character limit.
        /// </summary>
        [StringLength(20)]
        public string SpeedControl { get; set; } = null!;

        [Uniformance(10, CalculationModel.Average)]
        public int? Speed { get; set; }

        /// <summary>
        /// Precision(6, 1) allows six digits with one after the point, so the largest magnitude
        /// stored is 99999.9.
        /// </summary>
        [Uniformance(10, CalculationModel.Average)]
        [Precision(6, 1)]
        public decimal? PressureSuct { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(6, 1)]
        public decimal? PressureDisc { get; set; }

        /// <summary>
        /// Precision(7, 2) allows seven digits with two after the point, so the largest magnitude
        /// is 99999.99.
        /// </summary>
        [Uniformance(20, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? ThroughPut { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? AfterCoolerDischLP { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? AfterCoolerDischHP { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? RecycleValueLP { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? RecycleValueHP { get; set; }

        [Uniformance(15, CalculationModel.Average)]
        [Precision(6, 1)]
        public decimal? SurgeDeviationLP { get; set; }

        [Uniformance(30, CalculationModel.Average)]
        [Precision(6, 1)]
        public decimal? SurgeDeviationHP { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? AxialDisp1 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? AxialDisp2 { get; set; }

        /// <summary>
        /// PrimaryVentDE and PrimaryVentNDE are the only numeric readings in this entity without a
        /// Uniformance attribute.
        /// </summary>
        [Precision(6, 1)]
        public decimal? PrimaryVentDE { get; set; }

        [Precision(6, 1)]
        public decimal? PrimaryVentNDE { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? DEVibrationX { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? DEVibrationY { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? NDEVibrationX { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? NDEVibrationY { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? OutboardThrustBrgTE801 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? OutboardThrustBrgTE802 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? InboardThrustBrgTE803 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? InboardThrustBrgTE804 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? NDEJournalBrgTE805 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? NDEJournalBrgTE806 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? DEJournalBrgTE807 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        [Precision(7, 2)]
        public decimal? DEJournalBrgTE808 { get; set; }

        [StringLength(255)]
        public string? Remark { get; set; }

        /// <summary>
        /// Bound to PostgreSQL's system column xmin, which changes whenever the row is updated. An
        /// update made with a stale xmin matches no row, and EF Core reports it as a concurrency
        /// conflict.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        // Navigation property
        public CombinedDailyReport CombinedDailyReport { get; set; } = null!;

        // Navigation property
        public KawasakiExportCompressor KawasakiExportCompressor { get; set; } = null!;

        // Navigation property
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult> UniformanceResults { get; set; } = null!;

        #region Static Methods
        /// <summary>
        /// Takes effect only if invoked while the DbContext builds its model. It uses the Npgsql
        /// extension to mark xmin as the concurrency token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyKawasakiExportCompressor>()
                .UseXminAsConcurrencyToken();
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Order matters here. The name is canonicalised first, so the previous-day lookup searches
        /// under the stored compressor spelling.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Validate and create KawasakiExportCompressor if not exist
            await CheckAndCreateKawasakiExportCompressorAsync(unitOfWork);
            await ValidateDailyKawasakiExportCompressorDataAsync(unitOfWork);
        }

        /// <summary>
        /// Returns an already completed task, so deleting a reading triggers no lookups or checks
        /// here.
        /// </summary>
        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only canonicalises the compressor name. The previous-day carry-forward of SpeedControl
        /// and Remark applies on create, not on update.
        /// </summary>
        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            // Validate and create KawasakiExportCompressor if not exist
            return CheckAndCreateKawasakiExportCompressorAsync(unitOfWork);
        }

        private async Task CheckAndCreateKawasakiExportCompressorAsync(IUnitOfWork unitOfWork)
        {
            // The query trims and upper-cases both the input and the stored names, so " kx-1 "
            // matches a stored "KX-1".
            var kawasakiExportCompressorName = KawasakiExportCompressorName.Trim().ToUpper();
            var kawasakiExportCompressor = await unitOfWork.GetGenericRepository<KawasakiExportCompressor>().Get()
                                                           .Where(x => x.Name.Trim().ToUpper() == kawasakiExportCompressorName)
                                                           .FirstOrDefaultAsync();

            // When no compressor matches, one is inserted under the name exactly as given, without
            // trimming.
            if (kawasakiExportCompressor == null)
            {
                kawasakiExportCompressor = unitOfWork.GetGenericRepository<KawasakiExportCompressor>().Insert(new KawasakiExportCompressor
                {
                    Name = KawasakiExportCompressorName
                });
            }
            // Overwrites the incoming name with the matched or inserted compressor's Name, so
            // every reading of one compressor carries one spelling.
            KawasakiExportCompressorName = kawasakiExportCompressor.Name;
        }
        private async Task ValidateDailyKawasakiExportCompressorDataAsync(IUnitOfWork unitOfWork)
        {
            // The database query is skipped when both text fields already hold a value.
            if (string.IsNullOrEmpty(SpeedControl) || string.IsNullOrEmpty(Remark))
            {
                var kawasakiExportCompressorName = KawasakiExportCompressorName.Trim().ToUpper();
                // Looks for a row whose Date equals this Date minus one day. DateTimeOffset
                // equality compares instants, so a previous reading stored at a different time of
                // day is not found. AsNoTracking keeps the fetched row out of the change tracker.
                var previousDailyKawasakiExportCompressor = await unitOfWork.GetGenericRepository<DailyKawasakiExportCompressor>()
                                                                            .Get()
                                                                            .AsNoTracking()
                                                                            .Where(x => x.KawasakiExportCompressorName.Trim().ToUpper() == kawasakiExportCompressorName && x.Date == Date.AddDays(-1))
                                                                            .FirstOrDefaultAsync();
                // The fallback order is own value, then the previous day's value, then "NA". For
                // example, an empty SpeedControl with no previous-day row becomes "NA".
                SpeedControl = !string.IsNullOrEmpty(SpeedControl) ? SpeedControl : previousDailyKawasakiExportCompressor?.SpeedControl ?? "NA";
                // Unlike SpeedControl, Remark has no "NA" default, so it stays null when neither
                // this reading nor the previous day supplies one.
                Remark = !string.IsNullOrEmpty(Remark) ? Remark : previousDailyKawasakiExportCompressor?.Remark;
                
            }
        }
        #endregion
    }
}
