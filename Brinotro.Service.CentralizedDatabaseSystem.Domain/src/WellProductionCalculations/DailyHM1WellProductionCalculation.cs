/*
 * Stores HM1 production calculation figures, one row per Date. To the base class's shared columns
 * it adds a five-column group for each of the P1 and P1a zones, matching its two declared zone
 * interfaces.
 */
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyHM1WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHM1WellProductionCalculation : WellProductionCalculationBase, IProductionZoneP1, IProductionZoneP1a
{
    // P1
    [Precision(5, 2)]
    public decimal? P1_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? P1_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? P1_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? P1_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? P1_Water { get; set; }


    // P1a
    [Precision(5, 2)]
    public decimal? P1a_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_Water { get; set; }

    /// <summary>
    /// Sets up the same xmin concurrency token as the other calculation types, and likewise has to
    /// be called from the context's model configuration to take effect.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<DailyHM1WellProductionCalculation>().UseXminAsConcurrencyToken();
}
