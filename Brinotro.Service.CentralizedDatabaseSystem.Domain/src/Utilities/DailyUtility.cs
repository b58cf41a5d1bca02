/*
 * Maps the generic daily utility reading onto its own table, reusing every field and validation
 * rule of DailyUtilityBase and guarding concurrent edits with PostgreSQL's xmin column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;

[Table(nameof(DailyUtility))]
public class DailyUtility : DailyUtilityBase, ICombinedDailyReportSection
{
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyUtility>().HasBaseType<DailyUtilityBase>();
        modelBuilder.Entity<DailyUtility>().UseXminAsConcurrencyToken();
    }
}
