/*
 * Stores one SK10 gas export record per date with its plan, a remark, a derived performance status
 * and a link to a combined daily report, using PostgreSQL xmin for optimistic concurrency.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

/// <summary>
/// The unique index on Date allows only one record per day.
/// </summary>
[Table(nameof(DailySK10Production))]
[Index(nameof(Date), IsUnique = true)]
public class DailySK10Production : IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Precision 8, 3 allows five digits before the point and three after, e.g. 12345.678.
    /// </summary>
    [Precision(8, 3)]
    public decimal? SK10CumulativeGasExport { get; set; }

    [Precision(8, 3)]
    public decimal? SK10GasExportGODCPlan { get; set; }

    [StringLength(255)]
    public string SK10GasExportGODCPlanRemark { get; set; }

    public PerformanceStatus? SK10CumulativeGasExportPerformanceStatus { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Maps the xmin system column as the concurrency token, so saving a row whose xmin changed
        // after it was read fails instead of overwriting.
        _ = modelBuilder.Entity<DailySK10Production>().UseXminAsConcurrencyToken();
    }
}
