using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

/// <summary>
/// Represents daily production calculation for HL12 field well
/// Combines production data from Zone B, Zone C-D, Zone E-L, Zone F, and Zone G
/// </summary>
[Table("DailyHL12WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHL12WellProductionCalculation : WellProductionCalculationBase, IProductionZoneB, IProductionZoneCD, IProductionZoneEL, IProductionZoneF, IProductionZoneG
{
    // IProductionZoneB properties
    [Precision(5, 2)]
    public decimal? B_SplitRatio { get; set; }

    /// <summary>
    /// Precision 12,2 stores at most 10 digits before the point, so values up to 9999999999.99 fit;
    /// larger values are rejected by PostgreSQL on save.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_Gas { get; set; }

    /// <summary>
    /// Kept as its own column rather than derived on read, so a stored ratio may differ from
    /// condensate divided by gas.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_CGR { get; set; }

    /// <summary>
    /// Null means no figure was recorded for this zone on this date, which differs from a measured
    /// zero.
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

    /// <summary>
    /// Zone E-L columns share the same scale as the other zones, so two decimal places are kept for
    /// every volume.
    /// </summary>
    [Precision(12, 2)]
    public decimal? EL_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? EL_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? EL_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? EL_Water { get; set; }

    // IProductionZoneF properties
    [Precision(5, 2)]
    public decimal? F_SplitRatio { get; set; }

    /// <summary>
    /// Zone F columns exist only on this well, so code that reads zones generically must check for
    /// the IProductionZoneF interface.
    /// </summary>
    [Precision(12, 2)]
    public decimal? F_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? F_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? F_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? F_Water { get; set; }

    // IProductionZoneG properties
    [Precision(5, 2)]
    public decimal? G_SplitRatio { get; set; }

    /// <summary>
    /// Zone G columns exist only on this well, so code that reads zones generically must check for
    /// the IProductionZoneG interface.
    /// </summary>
    [Precision(12, 2)]
    public decimal? G_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? G_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? G_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? G_Water { get; set; }

    /// <summary>
    /// Configures the entity for concurrency handling using PostgreSQL's xmin
    /// </summary>
    /// <param name="modelBuilder">The model builder to configure</param>
    public static new void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The xmin system column changes on every row update, so a save carrying a stale value
        // affects no rows and Entity Framework Core throws a concurrency exception.
        modelBuilder.Entity<DailyHL12WellProductionCalculation>().UseXminAsConcurrencyToken();
    }
}
