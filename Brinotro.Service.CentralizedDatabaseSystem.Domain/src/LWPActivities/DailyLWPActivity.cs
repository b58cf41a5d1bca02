/*
 * Maps each day's LWP activity to the DailyLWPActivity table, with a JSON extras column, a remark
 * and a link to its combined daily report.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;

/// <summary>
/// The unique Date index allows at most one activity row per date, so a second row for the same
/// date is rejected by the database.
/// </summary>
[Table("DailyLWPActivity")]
[Index(nameof(Date), IsUnique = true)]
public class DailyLWPActivity : IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]

    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(5000)]
    public string Remark { get; set; }

    /// <summary>
    /// The PostgreSQL xmin row version is the optimistic concurrency token, so saving a stale copy
    /// fails instead of overwriting.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    // Navigational properties
    public CombinedDailyReport CombinedDailyReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyLWPActivity>().UseXminAsConcurrencyToken();
    }
}
