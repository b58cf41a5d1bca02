/*
 * Maps one day of HIP sale figures to the DailyHIPSale table, grouped into gas stream, condensate
 * stream, total net production, metered production and yield values. Each Date can appear only
 * once, and every quantity is an optional decimal with three fractional digits. Concurrent writes
 * are detected through PostgreSQL's xmin column, and each row links to a PEReport.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;

[Table("DailyHIPSale")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHIPSale : IPosgresEntitiy, IPEReportSection
{
    #region Primitive

    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// The column is stored as jsonb, so PostgreSQL rejects text that is not valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// xmin is a PostgreSQL system column that is rewritten on each row change. EF sends the loaded
    /// value in the update's WHERE clause.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    [Precision(12, 3)]
    public decimal? GasStreamC1_C4_MMscf { get; set; }

    [Precision(12, 3)]
    public decimal? GasStreamC1_C4_MMBtu { get; set; }

    /// <summary>
    /// Nothing in this class derives GHV from the MMBtu and MMscf values; it is stored as set.
    /// </summary>
    [Precision(12, 3)]
    public decimal? GasStreamGHV { get; set; }

    [Precision(12, 3)]
    public decimal? GasStreamC5Plus { get; set; }

    [Precision(12, 3)]
    public decimal? CondensateStreamC1_C4_MMscf { get; set; }

    [Precision(12, 3)]
    public decimal? CondensateStreamC1_C4_MMBtu { get; set; }

    [Precision(12, 3)]
    public decimal? CondensateStreamGHV { get; set; }

    [Precision(12, 3)]
    public decimal? CondensateStreamC5Plus { get; set; }

    [Precision(12, 3)]
    public decimal? TotalNetProductionC1_C4_MMscf { get; set; }

    [Precision(12, 3)]
    public decimal? TotalNetProductionC1_C4_MMBtu { get; set; }

    [Precision(12, 3)]
    public decimal? TotalNetProductionC5Plus { get; set; }

    [Precision(12, 3)]
    public decimal? MeteredProductionGas { get; set; }

    [Precision(12, 3)]
    public decimal? MeteredProductionCond { get; set; }

    [Precision(12, 3)]
    public decimal? YieldGasStreamC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? YieldGasStreamC5Plus { get; set; }

    [Precision(12, 3)]
    public decimal? YieldCondStreamC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? YieldCondStreamC5Plus { get; set; }

    [Precision(12, 3)]
    public decimal? ExportYieldC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? ExportYieldC5Plus { get; set; }
    #endregion

    #region External Data

    public DateTimeOffset Month { get; set; }

    #endregion

    #region Navigation Properties

    /// <summary>
    /// The null! initializer only silences the nullable warning; the reference is filled when EF
    /// loads or includes the related PEReport.
    /// </summary>
    public PEReport PEReport { get; set; } = null!;

    #endregion

    #region Expansion Methods

    #region OnModelCreating

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHIPSale>().UseXminAsConcurrencyToken();
    }

    #endregion

    #endregion
}
