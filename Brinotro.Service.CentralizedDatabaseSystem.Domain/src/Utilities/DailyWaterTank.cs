/*
 * Stores a water tank's daily reading in its own table, adding an optional pH text of up to 20
 * characters to the shared DailyUtilityBase fields and validation, with xmin concurrency.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;


[Table(nameof(DailyWaterTank))]
public class DailyWaterTank : DailyUtilityBase, ICombinedDailyReportSection
{
    [StringLength(20)]
    public string? PH { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyWaterTank>().HasBaseType<DailyUtilityBase>();
        modelBuilder.Entity<DailyWaterTank>().UseXminAsConcurrencyToken();
    }
}
