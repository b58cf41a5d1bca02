/*
 * Stores one day of Helang FPSO readings as a PostgreSQL row: gas export against the GODC plan,
 * crude oil, API readings, estimated crude and condensate sent from HIP and LWP, water, flaring
 * and fuel gas, each mostly with an optional remark. The unique index on Date allows at most one
 * row per date. DailyFPSOHelangProductionHandler sets the performance status before every create
 * and update, then copies these values into other daily records with the same Date. Optimistic
 * concurrency relies on PostgreSQL's xmin system column.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

[Table("DailyFPSOHelangProduction")]
[Index(nameof(Date), IsUnique = true)]
public class DailyFPSOHelangProduction : IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Precision(8, 3) leaves five digits before the point, so the largest value is 99999.999; a
    /// larger integer part overflows the column.
    /// </summary>
    [Precision(8, 3)]
    public decimal? FPSOCumulativeGasExport { get; set; }
    [Precision(8, 3)]
    public decimal? FPSOGasExportGODCPlan { get; set; }
    /// <summary>
    /// Users do not supply this value: the handler overwrites it on every create and update from
    /// FPSOCumulativeGasExport and FPSOGasExportGODCPlan.
    /// </summary>
    public PerformanceStatus? FPSOCumulativeGasExportPerformanceStatus { get; set; }
    [StringLength(255)]
    public string? FPSOCumulativeGasExportRemark { get; set; }

    /// <summary>
    /// Precision(8, 2) allows values up to 999999.99.
    /// </summary>
    [Precision(8, 2)]
    public decimal? FPSOCumulativeCrudeOil { get; set; }
    [StringLength(255)]
    public string? FPSOCumulativeCrudeOilRemark { get; set; }

    [Precision(8, 2)]
    public decimal? FPSOCrudeAPIReadingInletSep { get; set; }
    /// <summary>
    /// The tank number is kept as text next to the reading taken from that tank.
    /// </summary>
    [StringLength(255)]
    public string? FPSOCrudeAPIReadingReceivingTankCOTNumber { get; set; }
    [Precision(8, 2)]
    public decimal? FPSOCrudeAPIReadingReceivingTank { get; set; }

    [Precision(8, 2)]
    public decimal? EstimatedHIPCrudeToFPSO { get; set; }
    [StringLength(255)]
    public string? EstimatedHIPCrudeToFPSORemark { get; set; }
    [Precision(8, 2)]
    public decimal? EstimatedLWPCrudeToFPSO { get; set; }
    [StringLength(255)]
    public string? EstimatedLWPCrudeToFPSORemark { get; set; }

    [Precision(8, 2)]
    public decimal? HIPCondyDivertToFPSO { get; set; }
    [StringLength(255)]
    public string? HIPCondyDivertToFPSORemark { get; set; }

    [Precision(8, 2)]
    public decimal? FPSOCumulativeWaterProduction { get; set; }
    [StringLength(255)]
    public string? FPSOCumulativeWaterProductionRemark { get; set; }

    [Precision(8, 3)]
    public decimal? FPSOFlaring { get; set; }
    [StringLength(255)]
    public string? FPSOFlaringRemark { get; set; }

    [Precision(8, 3)]
    public decimal? FPSOFuelGasConsumption { get; set; }
    [StringLength(255)]
    public string? FPSOFuelGasConsumptionRemark { get; set; }

    /// <summary>
    /// Maps to PostgreSQL's xmin column, so a save that finds a different xmin than the one read
    /// fails instead of overwriting a concurrent change.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    /// <summary>
    /// Navigation to the combined daily report; it has no initializer, so it is null until EF Core
    /// loads or sets it.
    /// </summary>
    public CombinedDailyReport CombinedDailyReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyFPSOHelangProduction>()
            .UseXminAsConcurrencyToken();
    }
}
