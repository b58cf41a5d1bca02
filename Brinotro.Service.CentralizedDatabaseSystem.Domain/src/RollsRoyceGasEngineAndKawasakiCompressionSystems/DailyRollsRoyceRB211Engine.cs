/*
 * Holds one day's operating readings for a named Rolls-Royce RB211 engine as a PostgreSQL row, and
 * prepares each reading before saving. On create, the engine name is first matched
 * case-insensitively against the RollsRoyceRB211Engine table, registering a new engine when none
 * matches. Then any blank sample colour is taken from the engine's reading dated exactly one day
 * earlier, or set to "NA". On update only the name step runs. PostgreSQL's xmin column serves as
 * the optimistic concurrency token.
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
    /// Allows one row per engine name and Date. Because the name is normalised to the stored engine
    /// spelling before saving, case variants of one name hit the same index entry.
    /// </summary>
    [Table("DailyRollsRoyceRB211Engine")]
    [Index("RollsRoyceRB211EngineName", "Date", IsUnique = true)]
    [Index("Date", IsUnique = false)]
    public class DailyRollsRoyceRB211Engine : IValidation, IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, empty or whitespace-only names
        /// under data-annotation validation.
        /// </summary>
        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string RollsRoyceRB211EngineName { get; set; } = null!;
        public DateTimeOffset Date { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        public int? GGN1 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        public int? GGN2 { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        public int? PTN3 { get; set; }

        /// <summary>
        /// Precision(6, 1) allows values up to 99999.9 in magnitude.
        /// </summary>
        [Uniformance(20, CalculationModel.Average)]
        [Precision(6, 1)]
        public decimal? GGCTBrgLO { get; set; }

        [Uniformance(10, CalculationModel.Average)]
        public int? T6 { get; set; }

        /// <summary>
        /// CDP, GGAirIntake and the fields below carry no Uniformance attribute.
        /// </summary>
        public int? CDP { get; set; }

        [Precision(7, 2)]
        public decimal? GGAirIntake { get; set; }

        public int? RunningHours { get; set; }

        public int? StartAttempt { get; set; }

        public int? SuccessfulStarts { get; set; }

        /// <summary>
        /// No length limit is set. On create an empty value is replaced from the previous day's
        /// reading or by "NA".
        /// </summary>
        public string DESampleColour { get; set; } = null!;

        public string NDESampleColour { get; set; } = null!;

        /// <summary>
        /// This property is non-nullable, so an unset wash date is saved as DateTimeOffset's
        /// default value rather than as null.
        /// </summary>
        public DateTimeOffset TurbineWashDate { get; set; }

        public int? TurbineWashRunnningHours { get; set; }

        /// <summary>
        /// Bound to PostgreSQL's xmin, so an update based on a stale row version is reported by EF
        /// Core as a concurrency conflict.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        // Navigation property
        public CombinedDailyReport CombinedDailyReport { get; set; } = null!;

        // Navigation property
        public RollsRoyceRB211Engine RollsRoyceRB211Engine { get; set; } = null!;

        // Navigation property
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult> UniformanceResults { get; set; } = null!;

        #region Static Methods
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyRollsRoyceRB211Engine>()
                .UseXminAsConcurrencyToken();
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// The name is resolved first, so the previous-day lookup uses the stored engine spelling.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Validate and create RollsRoyceRB211Engine if not exist
            await CheckAndCreateRollsRoyceRB211EngineAsync(unitOfWork);
            await ValidateDailyRollsRoyceRB211EngineDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only the name step runs on update; blank sample colours are not refilled.
        /// </summary>
        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            // Validate and create RollsRoyceRB211Engine if not exist
            return CheckAndCreateRollsRoyceRB211EngineAsync(unitOfWork);
        }

        private async Task CheckAndCreateRollsRoyceRB211EngineAsync(IUnitOfWork unitOfWork)
        {
            var engineName = RollsRoyceRB211EngineName.Trim().ToUpper();
            // Only the incoming name is trimmed. The stored Name is upper-cased but not trimmed,
            // so it matches only stored names that equal the input after upper-casing alone.
            var rollsRoyceRB211Engine = await unitOfWork
                                                .GetGenericRepository<RollsRoyceRB211Engine>()
                                                .Get()
                                                .Where(x => x.Name.ToUpper() == engineName)
                                                .FirstOrDefaultAsync();

            // An unknown engine is registered with the trimmed name, and that spelling is then
            // copied back onto this reading.
            if (rollsRoyceRB211Engine == null)
            {
                rollsRoyceRB211Engine = unitOfWork
                    .GetGenericRepository<RollsRoyceRB211Engine>()
                    .Insert(new RollsRoyceRB211Engine
                    {
                        Name = RollsRoyceRB211EngineName.Trim()
                    });
            }
            RollsRoyceRB211EngineName = rollsRoyceRB211Engine.Name;
        }

        private async Task ValidateDailyRollsRoyceRB211EngineDataAsync(IUnitOfWork unitOfWork)
        {
            // The lookup runs only when at least one sample colour is empty.
            if (string.IsNullOrEmpty(DESampleColour) || string.IsNullOrEmpty(NDESampleColour))
            {
                var rollsRoyceRB211EngineName = RollsRoyceRB211EngineName.Trim().ToUpper();
                // Matches the row whose Date is exactly one day earlier as an instant.
                // AsNoTracking keeps that row out of the change tracker.
                var previousdayDailyRollsRoyceRB211Engine = await unitOfWork.GetGenericRepository<DailyRollsRoyceRB211Engine>()
                                                                            .Get()
                                                                            .AsNoTracking()
                                                                            .Where(x => x.RollsRoyceRB211EngineName.ToUpper() == rollsRoyceRB211EngineName && x.Date == Date.AddDays(-1))
                                                                            .FirstOrDefaultAsync();
                // Each colour keeps its own value if set, otherwise takes the previous day's
                // value, otherwise "NA". For example, a blank DESampleColour with no previous-day
                // row becomes "NA".
                DESampleColour = !string.IsNullOrEmpty(DESampleColour) ? DESampleColour : previousdayDailyRollsRoyceRB211Engine?.DESampleColour ?? "NA";
                NDESampleColour = !string.IsNullOrEmpty(NDESampleColour) ? NDESampleColour : previousdayDailyRollsRoyceRB211Engine?.NDESampleColour ?? "NA";
            }
        }
        #endregion
    }
}
