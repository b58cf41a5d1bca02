/*
 * Defines the daily record of a second chemical injection, stored in PostgreSQL, and a handler
 * that fills in its derived fields. The record holds a target, actual and deviation triple for
 * each of five inlet injection points, plus their totals. The handler's create and update hooks
 * call CalculateDeviationAndTotalInjection before the base hook, so the five deviations, both
 * totals and the total deviation are recomputed each time and replace any values the caller sent.
 * Deviation is the actual as a percentage of the target, using the same formula as
 * DailyCiNalcoHandler. The validation hooks accept all input without checks.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// One row per Date value: the unique index makes the database reject a second row with the
    /// same Date.
    /// </summary>
    [Table("DailyInowacInjection")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyInowacInjection : IPosgresEntitiy, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// A jsonb column, so the string must hold valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Precision(5, 2) fields such as this one hold at most 999.99. The readings in this group
        /// are stored as entered, and the handler does not use them.
        /// </summary>
        [Precision(5, 2)]
        public decimal? V2010 { get; set; }

        [Precision(5, 2)]
        public decimal? TCALP { get; set; }

        [Precision(5, 2)]
        public decimal? TCAHP { get; set; }

        [Precision(5, 2)]
        public decimal? TCBLP { get; set; }

        [Precision(5, 2)]
        public decimal? TCBHP { get; set; }

        /// <summary>
        /// Target and ActualInjection are stored as entered; the handler neither reads nor writes
        /// them, and it keeps its computed totals in the TotalInjection fields.
        /// </summary>
        [Precision(7, 2)]
        public decimal? Target { get; set; }

        [Precision(7, 2)]
        public decimal? ActualInjection { get; set; }

        /// <summary>
        /// Paired PH and FE readings, stored as entered, with the same 999.99 limit.
        /// </summary>
        [Precision(5, 2)]
        public decimal? TCA_DE_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_DE_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_NDE_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_NDE_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_V2400_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_V2400_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_V2430_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_V2430_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_TCALP_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCA_TCALP_FE { get; set; }

        [Precision(5, 2)]
        public decimal? GlycolContactorPreSrubberV2200PH { get; set; }

        [Precision(5, 2)]
        public decimal? GlycolContactorPreSrubberV2200FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_DE_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_DE_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_NDE_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_NDE_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_V2500_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_V2500_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_V2530_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_V2530_FE { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_TCBLP_PH { get; set; }

        [Precision(5, 2)]
        public decimal? TCB_TCBLP_FE { get; set; }

        /// <summary>
        /// Stock, level and tote tank values allow up to 99999.99 and are not derived here;
        /// LevelDrop is stored as given, not computed from the two levels.
        /// </summary>
        [Precision(7, 2)]
        public decimal? Stock { get; set; }

        [Precision(7, 2)]
        public decimal? LevelDrop { get; set; }

        [Precision(7, 2)]
        public decimal? YesterdayLevel { get; set; }

        [Precision(7, 2)]
        public decimal? TodayLevel { get; set; }

        [Precision(7, 2)]
        public decimal? ToteTank { get; set; }

        /// <summary>
        /// First of five Target, Actual and Deviation triples. The handler writes each Deviation
        /// from its Actual and Target; for example, actual 12 against target 10 gives 120.
        /// </summary>
        [Precision(7, 2)]
        public decimal? P1InletV2400V2500Target { get; set; }

        [Precision(7, 2)]
        public decimal? P1InletV2400V2500Actual { get; set; }

        /// <summary>
        /// Overwritten on every create and update, and set to 0 when the target is null or zero.
        /// </summary>
        [Precision(7, 2)]
        public decimal? P1InletV2400V2500Deviation { get; set; }

        [Precision(7, 2)]
        public decimal? P2AInletV2430Target { get; set; }

        [Precision(7, 2)]
        public decimal? P2AInletV2430Actual { get; set; }

        [Precision(7, 2)]
        public decimal? P2AInletV2430Deviation { get; set; }

        [Precision(7, 2)]
        public decimal? P3AInletV2200Target { get; set; }

        [Precision(7, 2)]
        public decimal? P3AInletV2200Actual { get; set; }

        [Precision(7, 2)]
        public decimal? P3AInletV2200Deviation { get; set; }

        [Precision(7, 2)]
        public decimal? P2BInletV2530Target { get; set; }

        [Precision(7, 2)]
        public decimal? P2BInletV2530Actual { get; set; }

        [Precision(7, 2)]
        public decimal? P2BInletV2530Deviation { get; set; }

        [Precision(7, 2)]
        public decimal? P3BInletV2200Target { get; set; }

        [Precision(7, 2)]
        public decimal? P3BInletV2200Actual { get; set; }

        [Precision(7, 2)]
        public decimal? P3BInletV2200Deviation { get; set; }

        /// <summary>
        /// Sum of the five targets with nulls taken as 0, so it is non-null after the handler runs
        /// and 0 when every target is null.
        /// </summary>
        [Precision(7, 2)]
        public decimal? TotalInjectionTarget { get; set; }

        [Precision(7, 2)]
        public decimal? TotalInjectionActual { get; set; }

        /// <summary>
        /// Percentage of the summed actuals over the summed targets, not an average of the five
        /// point deviations.
        /// </summary>
        [Precision(7, 2)]
        public decimal? TotalInjectionDeviation { get; set; }

        /// <summary>
        /// PostgreSQL xmin system column used as an optimistic concurrency token; saving with a
        /// stale value raises a concurrency exception instead of overwriting another update.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        // One-to-one foreign key
        public CombinedDailyReport? CombinedDailyReport { get; set; }

        /// <summary>
        /// Takes effect only when it is invoked during model building.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyInowacInjection>()
                .UseXminAsConcurrencyToken();
        }

        /// <summary>
        /// No checks on create, delete or update, so any values, nulls included, pass.
        /// </summary>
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

    public class DailyInowacInjectionHandler : HandlerBase<DailyInowacInjection>
    {
        public DailyInowacInjectionHandler()
        {
        }

        public override Task OnCreateAsync(DailyInowacInjection entity)
        {
            CalculateDeviationAndTotalInjection(entity);

            return base.OnCreateAsync(entity);
        }

        public override Task OnUpdateAsync(DailyInowacInjection entity, DailyInowacInjection? entityInDb = null)
        {
            CalculateDeviationAndTotalInjection(entity);

            return base.OnUpdateAsync(entity, entityInDb);
        }

        private void CalculateDeviationAndTotalInjection(DailyInowacInjection entity)
        {
            // The five point deviations do not depend on each other, so their order here does not
            // matter.
            entity.P1InletV2400V2500Deviation = CalculateDeviation(entity.P1InletV2400V2500Actual, entity.P1InletV2400V2500Target);
            entity.P2AInletV2430Deviation = CalculateDeviation(entity.P2AInletV2430Actual, entity.P2AInletV2430Target);
            entity.P3AInletV2200Deviation = CalculateDeviation(entity.P3AInletV2200Actual, entity.P3AInletV2200Target);
            entity.P2BInletV2530Deviation = CalculateDeviation(entity.P2BInletV2530Actual, entity.P2BInletV2530Target);
            entity.P3BInletV2200Deviation = CalculateDeviation(entity.P3BInletV2200Actual, entity.P3BInletV2200Target);

            // Both totals must be computed before TotalInjectionDeviation reads them. For example,
            // targets 10, 20, 30, 40 and null sum to 100.
            entity.TotalInjectionTarget = entity.P1InletV2400V2500Target.GetValueOrDefault() +
                entity.P2AInletV2430Target.GetValueOrDefault() +
                entity.P3AInletV2200Target.GetValueOrDefault() +
                entity.P2BInletV2530Target.GetValueOrDefault() +
                entity.P3BInletV2200Target.GetValueOrDefault();

            // With actuals 12, 18, 30, 40 and null the sum is 100, so the total deviation below is
            // 100, even though P1 is 120 and P2A is 90.
            entity.TotalInjectionActual = entity.P1InletV2400V2500Actual.GetValueOrDefault() +
                entity.P2AInletV2430Actual.GetValueOrDefault() +
                entity.P3AInletV2200Actual.GetValueOrDefault() +
                entity.P2BInletV2530Actual.GetValueOrDefault() +
                entity.P3BInletV2200Actual.GetValueOrDefault();

            entity.TotalInjectionDeviation = CalculateDeviation(entity.TotalInjectionActual, entity.TotalInjectionTarget);
        }

        /// <summary>
        /// Returns 0 for a null or zero target instead of dividing by zero, and a null actual
        /// counts as 0. A result above 99999.99, for example actual 2000 against target 1, does not
        /// fit the deviation columns.
        /// </summary>
        private decimal CalculateDeviation(decimal? actual, decimal? target)
        {
            if (!target.HasValue || target == 0)
                return 0;

            return ((actual.GetValueOrDefault()) / target.Value) * 100;
        }
    }
}
