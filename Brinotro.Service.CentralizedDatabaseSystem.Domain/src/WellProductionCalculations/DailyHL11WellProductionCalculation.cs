/*
 * Entity Framework Core entity for daily HL11 production calculations, split between zones F and G
 * on top of the base columns, with at most one row per Date. Both zones use the same five nullable
 * values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyHL11WellProductionCalculation")]
[Index("Date", IsUnique = true)]
public class DailyHL11WellProductionCalculation : WellProductionCalculationBase, IProductionZoneF, IProductionZoneG
{
    [Precision(5, 2)]
    public decimal? F_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? F_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? F_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? F_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? F_Water { get; set; }

    /// <summary>
    /// The G columns mirror the F layout: a ratio capped at 999.99, then volumes and CGR with ten
    /// integer digits.
    /// </summary>
    [Precision(5, 2)]
    public decimal? G_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? G_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? G_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? G_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? G_Water { get; set; }

    /// <summary>
    /// Adds xmin-based optimistic concurrency for this table; it has no effect unless the context's
    /// model building invokes it.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHL11WellProductionCalculation>().UseXminAsConcurrencyToken();
    }

}
