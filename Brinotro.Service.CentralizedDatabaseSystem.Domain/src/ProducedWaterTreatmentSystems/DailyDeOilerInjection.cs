/*
 * Stores one day's de-oiler chemical injection record for an injection point in a PostgreSQL
 * table. The record holds tank levels, pump settings, drum counts and a free-form jsonb Extras
 * field. It has no validation of its own. The only rules come from the unique point-and-date
 * index, the length and precision limits, and optimistic concurrency on the PostgreSQL xmin row
 * version.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;

[Table("DailyDeOilerInjection")]
[Index(nameof(InjectionPoint), nameof(Date), IsUnique = true)]
[Index(nameof(InjectionStatus))]
[Index(nameof(Date), IsUnique = false)]
public class DailyDeOilerInjection : IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    [StringLength(100)]
    public string? InjectionPoint { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(20)]
    public string? InjectionStatus { get; set; }

    [StringLength(255)]
    public string? Remark { get; set; }

    /// <summary>
    /// Precision 4 with scale 1 allows values up to 999.9, rounded to one decimal place; the same
    /// limit applies to YesterdayLevel and LevelDrop.
    /// </summary>
    [Precision(precision: 4, scale: 1)]
    public decimal? TodayLevel { get; set; }

    [Precision(precision: 4, scale: 1)]
    public decimal? YesterdayLevel { get; set; }

    [Precision(precision: 4, scale: 1)]
    public decimal? LevelDrop { get; set; }

    [StringLength(20)]
    public string? PumpStroke { get; set; }

    [StringLength(20)]
    public string? PumpDischarge { get; set; }

    public int? TotalTank { get; set; }

    public int? Drums { get; set; }

    /// <summary>
    /// Maps PostgreSQL's xmin system column, which changes on every row update. A save based on a
    /// stale xmin fails instead of overwriting another writer's change.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public virtual CombinedDailyReport? CombinedDailyReport { get; set; }
    public static new void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyDeOilerInjection>()
            .UseXminAsConcurrencyToken();
    }
}
