/*
 * Entity Framework Core entity for daily HL10 production calculations. It keeps one nullable set
 * of split ratio, gas, CGR, condensate and water for zone P2c beside the base columns, and the
 * unique Date index allows one row per date.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyHL10WellProductionCalculation")]
[Index("Date", IsUnique = true)]
public class DailyHL10WellProductionCalculation : WellProductionCalculationBase, IProductionZoneP2c
{
    [Precision(5, 2)]
    public decimal? P2c_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? P2c_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? P2c_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? P2c_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? P2c_Water { get; set; }
    /// <summary>
    /// PostgreSQL's xmin column guards this table against concurrent overwrites once the model
    /// builder calls this method.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHL10WellProductionCalculation>().UseXminAsConcurrencyToken();
    }
}
