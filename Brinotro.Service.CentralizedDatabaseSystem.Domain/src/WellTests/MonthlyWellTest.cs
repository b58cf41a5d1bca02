/*
 * Defines a monthly well test record stored in the MonthlyWellTest table. Its create and update
 * validation hooks find the matching Well by a case-insensitive, trimmed name, or insert a new
 * one. They then overwrite WellName with that well's stored name, so tests share one spelling per
 * well. Delete validation does nothing. Optimistic concurrency uses PostgreSQL's xmin column,
 * which OnModelCreating configures.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;

using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests
{
    /// <summary>
    /// The unique index allows one row per WellName, Date (inherited from MonthlyBase) and
    /// TestStartDate, and the database rejects a duplicate triple. The second index speeds up
    /// lookups by Date alone.
    /// </summary>
    [Table(nameof(MonthlyWellTest))]
    [Index(nameof(WellName), nameof(Date), nameof(TestStartDate), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    public class MonthlyWellTest : MonthlyBase, IValidation, IPosgresEntitiy, IPEReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// A jsonb column makes PostgreSQL parse the value, so text that is not valid JSON is
        /// rejected when saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        /// <summary>
        /// With AllowEmptyStrings false, a null, empty or whitespace-only name fails validation. A
        /// null name reaching CheckAndCreateWellAsync would throw at Trim.
        /// </summary>
        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string WellName { get; set; }

        public DateTimeOffset TestStartDate { get; set; }

        public bool ProductionZone_B { get; set; } = false;

        public bool ProductionZone_CD { get; set; } = false;

        public bool ProductionZone_EL { get; set; } = false;

        public bool ProductionZone_P1 { get; set; } = false;

        public bool ProductionZone_P1a { get; set; } = false;

        public bool ProductionZone_P1aU1 { get; set; } = false;

        public bool ProductionZone_F { get; set; } = false;

        public bool ProductionZone_G { get; set; } = false;

        public bool ProductionZone_P2c { get; set; } = false;

        public bool ProductionZone_Z1 { get; set; } = false;

        public bool ProductionZone_Z2 { get; set; } = false;

        public bool ProductionZone_Z3 { get; set; } = false;

        public bool ProductionZone_Z4 { get; set; } = false;

        /// <summary>
        /// Precision 12,2 allows ten digits before the point, up to 9999999999.99.
        /// </summary>
        [Precision(12, 2)]
        public decimal? TestDuration { get; set; }

        /// <summary>
        /// Precision 5,2 caps values at 999.99, which leaves room for 100.00.
        /// </summary>
        [Precision(5, 2)]
        public decimal? ChokeSizeStrokePercentage { get; set; }

        [Precision(12, 2)]
        public decimal? ChokeSizeTrim { get; set; }

        [Precision(12, 2)]
        public decimal? ChokeSizeChoke { get; set; }

        [Precision(12, 2)]
        public decimal? WellHeadPres { get; set; }

        [Precision(12, 2)]
        public decimal? WellHeadTemp { get; set; }

        [Precision(12, 2)]
        public decimal? DownChokePres { get; set; }

        [Precision(12, 2)]
        public decimal? DownChokeTemp { get; set; }

        [Precision(12, 2)]
        public decimal? TestSeparatorPres { get; set; }

        [Precision(12, 2)]
        public decimal? TestSeparatorTemp { get; set; }

        [Precision(12, 2)]
        public decimal? OrificeSize { get; set; }

        [Precision(12, 2)]
        public decimal? FlowRateGas { get; set; }

        [Precision(12, 2)]
        public decimal? FlowRateCondensate { get; set; }

        [Precision(12, 2)]
        public decimal? FlowRateWater { get; set; }

        [Precision(12, 2)]
        public decimal? FlowRateCGR { get; set; }

        [Precision(12, 2)]
        public decimal? FlowRateWGR { get; set; }

        [Precision(5, 2)]
        public decimal? FlowRateWC { get; set; }

        [StringLength(255)]
        public string Category { get; set; }

        [StringLength(255)]
        public string Remark { get; set; }

        public Well Well { get; set; }

        /// <summary>
        /// Because of ConcurrencyCheck, updates filter on the loaded xmin. If another transaction
        /// changed the row, zero rows match and EF Core raises a concurrency exception.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public DateTimeOffset Month { get; set; }

        public PEReport PEReport { get; set; }

        /// <summary>
        /// The new modifier hides the base static method, so this configuration applies only where
        /// MonthlyWellTest.OnModelCreating is called explicitly.
        /// </summary>
        public new static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyWellTest>().UseXminAsConcurrencyToken();
        }

        public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            return CheckAndCreateWellAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Updates rerun the same lookup as creates and may insert a well. dbObject is not used.
        /// </summary>
        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
        {
            return CheckAndCreateWellAsync(unitOfWork);
        }

        private async Task CheckAndCreateWellAsync(IUnitOfWork unitOfWork)
        {
            // For example, " ab-1 " becomes "AB-1".
            var wellName = WellName.Trim().ToUpper();
            // Both sides are upper-cased, so "Ab-1" in the database matches "AB-1". If several
            // wells match, the first returned is used.
            var well = await unitOfWork.GetGenericRepository<Well>()!
                                       .Get()
                                       .Where(x => x.Name.ToUpper() == wellName)
                                       .FirstOrDefaultAsync();
            // The new well keeps WellName trimmed but in its original case,
            // so later matches rely on the case-insensitive comparison above.
            well ??= unitOfWork.GetGenericRepository<Well>()!
                               .Insert(new Well() { Name = WellName.Trim() });
            // The stored spelling replaces the input: " AB-1 " becomes "Ab-1" for an existing
            // well, or "AB-1" trimmed when a new well was just created.
            WellName = well.Name;
        }
    }
}
