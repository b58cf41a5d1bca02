/*
 * Holds one day's additional compressor and scavenge-temperature readings for a named RB211
 * engine, one row per engine and Date. Before both create and update, it resolves the engine name
 * against the RollsRoyceRB211Engine table, adding an engine when none matches, and rewrites the
 * name to the stored spelling. Unlike the daily engine reading, nothing is carried forward from
 * the previous day. PostgreSQL's xmin column serves as the concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// The unique index on name and Date allows one row per engine per day. Name canonicalisation
    /// makes case variants collide here.
    /// </summary>
    [Table("DailyRollsRoyceRB211EngineAdditionalParamMonitoring")]
    [Index("RollsRoyceRB211EngineName", "Date", IsUnique = true)]
    [Index("Date", IsUnique = false)]
    public class DailyRollsRoyceRB211EngineAdditionalParamMonitoring : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, empty or whitespace-only names.
        /// </summary>
        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string RollsRoyceRB211EngineName { get; set; } = null!;
        public DateTimeOffset Date { get; set; }


        /// <summary>
        /// Precision(14, 4) keeps four decimals, so the largest magnitude is 9999999999.9999. The
        /// same precision applies to every reading in this entity.
        /// </summary>
        [Precision(14, 4)]
        public decimal? LPCompressor { get; set; }

        [Precision(14, 4)]
        public decimal? HPCompressor { get; set; }

        [Precision(14, 4)]
        public decimal? ScavengeTemperatureL2 { get; set; }

        [Precision(14, 4)]
        public decimal? ScavengeTemperatureL3 { get; set; }


        [Precision(14, 4)]
        public decimal? ScavengeTemperatureL4 { get; set; }


        /// <summary>
        /// Bound to PostgreSQL's xmin, so a stale update is reported by EF Core as a concurrency
        /// conflict.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        // Navigation property
        public CombinedDailyReport CombinedDailyReport { get; set; } = null!;

        // Navigation property
        public RollsRoyceRB211Engine RollsRoyceRB211Engine { get; set; } = null!;

        #region Static Methods
        /// <summary>
        /// Takes effect only if invoked while the model is built. It registers xmin as the
        /// concurrency token through the Npgsql extension.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>()
                .UseXminAsConcurrencyToken();
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Create and update perform the same single step, since no fields here are filled from
        /// earlier readings.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Validate and create RollsRoyceRB211Engine if not exist
            await CheckAndCreateRollsRoyceRB211EngineAsync(unitOfWork);
        }

        /// <summary>
        /// Returns an already completed task, so deletes trigger no checks here.
        /// </summary>
        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            // Validate and create RollsRoyceRB211Engine if not exist
            return CheckAndCreateRollsRoyceRB211EngineAsync(unitOfWork);
        }

        private async Task CheckAndCreateRollsRoyceRB211EngineAsync(IUnitOfWork unitOfWork)
        {
            // The trimmed, upper-cased input is compared with the stored Name upper-cased only. On
            // a miss, a new engine is inserted under the trimmed name.
            var engineName = RollsRoyceRB211EngineName.Trim().ToUpper();
            var rollsRoyceRB211Engine = await unitOfWork
                                                .GetGenericRepository<RollsRoyceRB211Engine>()
                                                .Get()
                                                .Cast<RollsRoyceRB211Engine>()
                                                .Where(x => x.Name.ToUpper() == engineName)
                                                .FirstOrDefaultAsync();

            if (rollsRoyceRB211Engine == null)
            {
                rollsRoyceRB211Engine = unitOfWork
                    .GetGenericRepository<RollsRoyceRB211Engine>()
                    .Insert(new RollsRoyceRB211Engine
                    {
                        Name = RollsRoyceRB211EngineName.Trim()
                    });
            }
            // Copies the matched or inserted engine's Name onto this reading, so each engine's
            // rows share one spelling.
            RollsRoyceRB211EngineName = rollsRoyceRB211Engine.Name;
        }
        #endregion
    }
}
