/*
 * Has the same single P1a zone layout as HM3, mapped to the HM4 table with its own unique Date
 * index and xmin concurrency setup.
 */
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyHM4WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHM4WellProductionCalculation : WellProductionCalculationBase, IProductionZoneP1a
{
    // P1a
    [Precision(5, 2)]
    public decimal? P1a_SplitRatio { get; set; }

    /// <summary>
    /// Gas and the three columns after it accept values up to 9,999,999,999.99. Anything larger
    /// makes PostgreSQL reject the save with a numeric overflow.
    /// </summary>
    [Precision(12, 2)]
    public decimal? P1a_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? P1a_Water { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<DailyHM4WellProductionCalculation>().UseXminAsConcurrencyToken();
}
