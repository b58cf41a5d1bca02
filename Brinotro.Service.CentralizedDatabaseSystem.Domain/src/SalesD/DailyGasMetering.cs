/*
 * Maps daily gas metering figures to the DailyGasMetering table. A unique index allows at most one
 * row per Date, and PostgreSQL's xmin row version guards updates against concurrent writes.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;

[Table("DailyGasMetering")]
[Index(nameof(Date), IsUnique = true)]
public class DailyGasMetering : IPosgresEntitiy, IPEReportSection
{
    #region Primitive

    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    /// <summary>
    /// Precision 12,3 allows up to nine digits before the decimal point and three after, e.g.
    /// 123456789.123.
    /// </summary>
    [Precision(12, 3)]
    public decimal? StdVolC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? EnergyC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? LiqStdVolC5Plus { get; set; }
    #endregion

    #region External Data

    public DateTimeOffset Month { get; set; }

    #endregion

    #region Navigation Properties

    public PEReport PEReport { get; set; } = null!;

    #endregion

    #region Expansion Methods

    #region OnModelCreating

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Registers xmin as the concurrency token, so an update whose loaded xmin no longer
        // matches the stored row fails with a concurrency exception instead of overwriting.
        modelBuilder.Entity<DailyGasMetering>().UseXminAsConcurrencyToken();
    }

    #endregion


    #endregion
}
