using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyLA1WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyLA1WellProductionCalculation : WellProductionCalculationBase, IProductionZoneB, IProductionZoneC, IProductionZoneEL, IProductionZoneI
{
    // B
    [Precision(5, 2)]
    public decimal? B_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? B_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? B_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? B_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? B_Water { get; set; }


    // C
    [Precision(5, 2)]
    public decimal? C_SplitRatio { get; set; }

    /// <summary>
    /// C zone volumes have the same numeric(12,2) limit as the other groups: two decimals and at
    /// most ten integer digits.
    /// </summary>
    [Precision(12, 2)]
    public decimal? C_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? C_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? C_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? C_Water { get; set; }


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


    // I
    [Precision(5, 2)]
    public decimal? I_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? I_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? I_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? I_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? I_Water { get; set; }


    /// <summary>
    /// Adds the xmin concurrency token for the LA1 table, but only once the context's model setup
    /// calls this static method.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<DailyLA1WellProductionCalculation>().UseXminAsConcurrencyToken();
}
