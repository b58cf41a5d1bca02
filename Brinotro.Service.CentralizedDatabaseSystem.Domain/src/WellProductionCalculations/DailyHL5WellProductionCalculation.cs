using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

/// <summary>
/// Represents daily production calculation for HL5 field well
/// Combines production data from Zone B, Zone C-D, and Zone E-L
/// </summary>
[Table("DailyHL5WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHL5WellProductionCalculation : WellProductionCalculationBase, IProductionZoneB, IProductionZoneCD, IProductionZoneEL
{
    // IProductionZoneB properties
    [Precision(5, 2)]
    public decimal? B_SplitRatio { get; set; }

    /// <summary>
    /// Precision 12,2 allows ten digits before the point; larger volumes fail on insert.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_Gas { get; set; }

    /// <summary>
    /// Stored independently of gas and condensate, so updating one does not recompute the others.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_CGR { get; set; }

    /// <summary>
    /// Null means not recorded, not zero; sums across zones must handle nulls explicitly.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? B_Water { get; set; }

    // IProductionZoneCD properties
    [Precision(5, 2)]
    public decimal? CD_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? CD_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? CD_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? CD_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? CD_Water { get; set; }

    // IProductionZoneEL properties
    [Precision(5, 2)]
    public decimal? EL_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? EL_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? EL_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? EL_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? EL_Water { get; set; }

    /// <summary>
    /// Configures the entity for concurrency handling using PostgreSQL's xmin
    /// </summary>
    /// <param name="modelBuilder">The model builder to configure</param>
    public static new void OnModelCreating(ModelBuilder modelBuilder)
    {
        // This static method hides the base one, so it takes effect only if the context calls it
        // on this type directly.
        modelBuilder.Entity<DailyHL5WellProductionCalculation>().UseXminAsConcurrencyToken();
    }
}
