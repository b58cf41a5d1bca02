/*
 * Defines the daily chemical-injection record stored in PostgreSQL and the handler that derives
 * its deviation and total fields. The handler's create and update hooks run
 * CalculateDeviationAndTotalInjection before calling the base hook, so the derived values replace
 * whatever the caller sent. Deviation here means actual as a percentage of target, so 100 means on
 * target. The entity's validation hooks accept all input without checks.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// The unique index on Date allows one row per Date value; the database rejects a second insert
    /// with the same value.
    /// </summary>
    [Table("DailyCiNalco")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyCiNalco : IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, so the text must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        public DateTimeOffset Date { get; set; }

        [Uniformance(10, "Average", true, "LI6836")]
        [Precision(7, 2)]
        public decimal? YesterdayLevel { get; set; }

        [Uniformance(10, "Average", true, "LI6836")]
        [Precision(7, 2)]
        public decimal? TodayLevel { get; set; }

        /// <summary>
        /// Precision(7, 2) allows five integer digits and two decimals, up to 99999.99; every
        /// decimal field in this class has this limit.
        /// </summary>
        [Precision(7, 2)]
        public decimal? LevelDrop { get; set; }

        [Precision(7, 2)]
        public decimal? ActualConsumption { get; set; }

        [Precision(7, 2)]
        public decimal? DailyTargetRate { get; set; }

        /// <summary>
        /// Derived by the handler from ActualConsumption and DailyTargetRate. A ratio above
        /// 99999.99 percent, for example 2000 against a target of 1, does not fit the column.
        /// </summary>
        [Precision(7, 2)]
        public decimal? Deviation { get; set; }

        [Precision(7, 2)]
        public decimal? WellInjectionTarget { get; set; }

        /// <summary>
        /// Derived as ActualConsumption minus TrunkLineActualInjection, with nulls taken as 0, so
        /// it can be negative.
        /// </summary>
        [Precision(7, 2)]
        public decimal? WellActualInjection { get; set; }

        [Precision(7, 2)]
        public decimal? WellInjectionDeviation { get; set; }

        [Precision(7, 2)]
        public decimal? TrunkLineInjectionTarget { get; set; }

        [Precision(7, 2)]
        public decimal? TrunkLineActualInjection { get; set; }

        [Precision(7, 2)]
        public decimal? TrunkLineInjectionDeviation { get; set; }

        [Precision(7, 2)]
        public decimal? TotalInjectionTarget { get; set; }

        [Precision(7, 2)]
        public decimal? TotalActualInjection { get; set; }

        [Precision(7, 2)]
        public decimal? TotalInjectionDeviation { get; set; }

        [Precision(7, 2)]
        public decimal? LWPInjectionTarget { get; set; }

        [Precision(7, 2)]
        public decimal? LWPActualInjection { get; set; }

        [Precision(7, 2)]
        public decimal? ToteTank { get; set; }

        [Precision(7, 2)]
        public decimal? Drum { get; set; }

        /// <summary>
        /// PostgreSQL system column mapped as the optimistic concurrency token; an update that
        /// carries a stale value fails with a concurrency exception instead of overwriting.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        // One-to-one foreign key
        public CombinedDailyReport? CombinedDailyReport { get; set; }

        /// <summary>
        /// The whole collection is serialized into a single jsonb column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult>? UniformanceResults { get; set; }

        /// <summary>
        /// Takes effect only when it is invoked during model building.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyCiNalco>()
                .UseXminAsConcurrencyToken();
        }

        public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            return Task.CompletedTask;
        }
    }

    public class DailyCiNalcoHandler : HandlerBase<DailyCiNalco>
    {
        public DailyCiNalcoHandler()
        {
        }

        public override Task OnCreateAsync(DailyCiNalco entity)
        {
            CalculateDeviationAndTotalInjection(entity);

            return base.OnCreateAsync(entity);
        }

        public override Task OnUpdateAsync(DailyCiNalco entity, DailyCiNalco? entityInDb = null)
        {
            CalculateDeviationAndTotalInjection(entity);

            return base.OnUpdateAsync(entity, entityInDb);
        }

        private void CalculateDeviationAndTotalInjection(DailyCiNalco entity)
        {
            entity.Deviation = CalculateDeviation(entity.ActualConsumption, entity.DailyTargetRate);

            entity.WellActualInjection = entity.ActualConsumption.GetValueOrDefault() - entity.TrunkLineActualInjection.GetValueOrDefault();
            entity.WellInjectionDeviation = CalculateDeviation(entity.WellActualInjection, entity.WellInjectionTarget);

            entity.TrunkLineInjectionDeviation = CalculateDeviation(entity.TrunkLineActualInjection, entity.TrunkLineInjectionTarget);

            // Totals treat null parts as 0 and are always non-null afterwards. With targets 100
            // and 50 and actuals 120 and 30, the total deviation is 150 / 150 * 100 = 100.
            entity.TotalInjectionTarget = entity.WellInjectionTarget.GetValueOrDefault() + entity.TrunkLineInjectionTarget.GetValueOrDefault();
            entity.TotalActualInjection = entity.WellActualInjection.GetValueOrDefault() + entity.TrunkLineActualInjection.GetValueOrDefault();
            entity.TotalInjectionDeviation = CalculateDeviation(entity.TotalActualInjection, entity.TotalInjectionTarget);
        }

        private decimal CalculateDeviation(decimal? actual, decimal? target)
        {
            // A null or zero target returns 0 instead of dividing, and a null actual counts as 0,
            // which also gives 0. For example, actual 120 against target 100 gives 120.
            if (!target.HasValue || target == 0)
                return 0;

            return ((actual.GetValueOrDefault()) / target.Value) * 100;
        }
    }
}
