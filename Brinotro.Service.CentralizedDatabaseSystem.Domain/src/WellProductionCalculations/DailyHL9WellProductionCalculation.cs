/*
 * Stores HL9 production calculation figures in their own table, one row per Date. To the base
 * class's shared columns it adds a five-column group for each of the B, CD and E-L zones, one
 * group per declared zone interface.
 */
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyHL9WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHL9WellProductionCalculation : WellProductionCalculationBase, IProductionZoneB, IProductionZoneCD, IProductionZoneEL
{
    // B
    [Precision(5, 2)]
    public decimal? B_SplitRatio { get; set; }

    /// <summary>
    /// Volume columns use numeric(12,2), so the largest value they can store is 9,999,999,999.99.
    /// The split ratio above uses numeric(5,2) and is capped at 999.99.
    /// </summary>
    [Precision(12, 2)]
    public decimal? B_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? B_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? B_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? B_Water { get; set; }


    // CD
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


    // E-L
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
    /// This method is static, not an override, so it only has an effect when the context's model
    /// setup calls it. It makes PostgreSQL's xmin the row version, so saving an entity whose row
    /// changed after it was loaded throws DbUpdateConcurrencyException.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<DailyHL9WellProductionCalculation>().UseXminAsConcurrencyToken();
}
