/*
 * Entity Framework Core entity for daily BU1ST1 production calculations, split over zones Z2, Z3
 * and Z4 on top of the shared base columns. The unique Date index allows only one row per date.
 * Each zone repeats the same five values, and all are nullable, so any of them may be left empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyBU1ST1WellProductionCalculation")]
[Index("Date", IsUnique = true)]
public class DailyBU1ST1WellProductionCalculation : WellProductionCalculationBase, IProductionZoneZ2, IProductionZoneZ3, IProductionZoneZ4
{
    /// <summary>
    /// Split ratios use precision 5 and scale 2, so they hold at most 999.99. Zone volumes use
    /// 12,2, which allows ten digits before the point.
    /// </summary>
    [Precision(5, 2)]
    public decimal? Z2_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? Z2_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? Z2_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? Z2_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? Z2_Water { get; set; }

    [Precision(5, 2)]
    public decimal? Z3_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? Z3_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? Z3_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? Z3_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? Z3_Water { get; set; }

    [Precision(5, 2)]
    public decimal? Z4_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? Z4_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? Z4_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? Z4_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? Z4_Water { get; set; }

    /// <summary>
    /// Registers PostgreSQL's xmin system column as the optimistic concurrency token. This takes
    /// effect only when the context's model building calls this method.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyBU1ST1WellProductionCalculation>().UseXminAsConcurrencyToken();
    }
}
