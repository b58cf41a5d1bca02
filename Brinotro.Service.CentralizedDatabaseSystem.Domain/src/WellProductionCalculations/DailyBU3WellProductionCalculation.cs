/*
 * Entity Framework Core entity for daily BU3 production calculations. It stores zone Z1's split
 * ratio, gas, CGR, condensate and water next to the base columns, and the unique Date index allows
 * one row per date.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyBU3WellProductionCalculation")]
[Index("Date", IsUnique = true)]
public class DailyBU3WellProductionCalculation : WellProductionCalculationBase, IProductionZoneZ1
{
    [Precision(5, 2)]
    public decimal? Z1_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? Z1_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? Z1_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? Z1_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? Z1_Water { get; set; }
    /// <summary>
    /// Makes xmin the concurrency token, so a stale update raises a concurrency error rather than
    /// silently replacing newer values.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyBU3WellProductionCalculation>().UseXminAsConcurrencyToken();
    }
}
