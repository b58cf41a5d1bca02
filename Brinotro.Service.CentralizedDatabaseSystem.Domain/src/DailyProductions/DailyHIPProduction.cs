/*
 * Stores one day of HIP readings as a PostgreSQL row, unique by Date. It covers gas and condensate
 * export, water, fuel gas, HP and LP vents and instrument readings, each with an optional remark.
 * Three readings carry Uniformance attributes naming their tags, and the jsonb UniformanceResults
 * collection is stored alongside them. On create, ValidateCreateAsync fills either of two empty
 * remarks from the previous day's record, or from fixed text when no value can be copied. Update
 * and delete validation do nothing.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

[Table("DailyHIPProduction")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHIPProduction : IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    [Precision(8, 3)]
    public decimal? HIPCumulativeGasExport { get; set; }
    [Precision(8, 3)]
    public decimal? HIPGasExportGODCPlan { get; set; }
    public PerformanceStatus? HIPCumulativeGasExportPerformanceStatus { get; set; }
    [StringLength(255)]
    public string? HIPCumulativeGasExportRemark { get; set; }

    [Precision(8, 3)]
    public decimal? HIPCumulativeCondensateExport { get; set; }
    [StringLength(255)]
    public string? HIPCumulativeCondensateExportRemark { get; set; }

    [Precision(8, 3)]
    public decimal? HIPCumulativeWaterProduction { get; set; }
    [StringLength(255)]
    public string? HIPCumulativeWaterProductionRemark { get; set; }

    [Precision(8, 2)]
    public decimal? FuelGas { get; set; }
    [StringLength(255)]
    public string? FuelGasRemark { get; set; }

    [Precision(8, 2)]
    public decimal? HPVent { get; set; }
    [StringLength(255)]
    public string? HPVentRemark { get; set; }

    [Precision(8, 2)]
    public decimal? LPVent { get; set; }
    [StringLength(255)]
    public string? LPVentRemark { get; set; }

    [Precision(8, 2)]
    [Uniformance(30, "Average", true, "AT2210_LB")]
    public decimal? WaterContentInGas { get; set; }
    [StringLength(255)]
    public string? WaterContentInGasRemark { get; set; }

    [Precision(8, 3)]
    [Uniformance(10, "Average", true, "QI3030", "QI3130")]
    public decimal? CondensateWaterCutMeterPercentage { get; set; }
    [Precision(8, 3)]
    public decimal? CondensateWaterCutMeterPPM { get; set; }
    [StringLength(255)]
    public string? CondensateWaterCutMeterRemark { get; set; }

    [Precision(8, 2)]
    [Uniformance(10, "Average", true, "AT4200")]
    public decimal? OilInWaterReading { get; set; }
    [StringLength(255)]
    public string? OilInWaterReadingRemark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }
    /// <summary>
    /// default! silences the nullable warning; EF Core fills the navigation when it is loaded.
    /// </summary>
    public CombinedDailyReport CombinedDailyReport { get; set; } = default!;
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHIPProduction>()
            .UseXminAsConcurrencyToken();
    }

    /// <summary>
    /// The whole collection is serialized into a single jsonb column rather than a related table.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public ICollection<UniformanceResult> UniformanceResults { get; set; } = default!;


    /// <summary>
    /// Only creation applies the remark defaults. An update with an empty remark keeps it empty.
    /// </summary>
    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return ValidateDailyHIPProductionDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
    {
        return Task.CompletedTask;
    }

    private async Task ValidateDailyHIPProductionDataAsync(IUnitOfWork unitOfWork)
    {
        // The lookup is skipped when both remarks are present. A null or an empty string both
        // count as missing.
        if (string.IsNullOrEmpty(WaterContentInGasRemark) ||
            string.IsNullOrEmpty(CondensateWaterCutMeterRemark))
        {
            // The previous day's row is only read, hence AsNoTracking. The match is exactly one
            // day earlier, so a gap in the dates leaves this null.
            var yesterdayHIPProduction = await unitOfWork.GetGenericRepository<DailyHIPProduction>().Get()
                .AsNoTracking()
                .Where(x => x.Date == Date.AddDays(-1))
                .FirstOrDefaultAsync();

            // A filled remark is kept as it is. Otherwise yesterday's remark is copied, and the
            // default text is used when there is no record or its remark is null. An empty string
            // from yesterday is still copied, because ?? only replaces null.
            WaterContentInGasRemark = !string.IsNullOrEmpty(WaterContentInGasRemark) 
                ? WaterContentInGasRemark
                : yesterdayHIPProduction?.WaterContentInGasRemark ?? "Shaw Meter : Nil";

            // Follows the same order of choices as the water content remark, with its own default
            // text.
            CondensateWaterCutMeterRemark = !string.IsNullOrEmpty(CondensateWaterCutMeterRemark)
                ? CondensateWaterCutMeterRemark
                : yesterdayHIPProduction?.CondensateWaterCutMeterRemark ?? "QT-3030/3130 Average";
        }
    }
}
