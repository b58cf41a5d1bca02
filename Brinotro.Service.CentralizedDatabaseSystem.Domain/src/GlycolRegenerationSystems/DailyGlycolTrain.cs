/*
 * Records one glycol train's daily readings and links them to a GlycolTrain master row by name. It
 * derives the level drop from the previous day's level, and an indicator from that drop and the
 * same day's HIP gas export. On create, the name is matched or registered first, then previous-day
 * values fill the gaps, then LevelDrop and Indicator are calculated. Update repeats only the first
 * and last of these steps. The unique index on train name and date keeps one row per train per
 * day, which the previous-day lookup depends on.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

[Table("DailyGlycolTrain")]
[Index(nameof(GlycolTrainName), nameof(Date), IsUnique = true)]
public class DailyGlycolTrain : IValidation, IPosgresEntitiy, IEntity, ICombinedDailyReportSection, IUniformanceValidation
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// This name is the foreign key to GlycolTrain.Name. The create and update hooks call Trim on
    /// it, so it must not be null when they run.
    /// </summary>
    [StringLength(100), Required(AllowEmptyStrings = false)]
    public string GlycolTrainName { get; set; }

    [Uniformance(10, "Average", true, new[] { "" })]
    [Precision(6, 1)] public decimal? PreviousDayLevel { get; set; }

    [Uniformance(10, "Average", true, new[] { "" })]
    [Precision(6, 1)] public decimal? TodayReportLevel { get; set; }

    [Uniformance(10, "Average", true, new[] { "" })]
    [Precision(6, 1)] public decimal? LevelDrop { get; set; }

    [Uniformance(10, "Average", true, new[] { "" })]
    [Precision(4, 2)] public decimal? Indicator { get; set; }

    /// <summary>
    /// On create, this is carried forward from the previous day's row when left null or empty.
    /// </summary>
    public string IndicatorGuide { get; set; }

    [Uniformance(10, "Average", true, new[] { "" })]
    [Precision(6, 1)] public decimal? FlowRate { get; set; }

    /// <summary>
    /// On create, this is carried forward from the previous day's row when left null.
    /// </summary>
    [Precision(4, 1)] public decimal? PH { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }
    public GlycolTrain GlycolTrain { get; set; }

    /// <summary>
    /// Kept as a jsonb column on this row.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public ICollection<UniformanceResult> UniformanceResults { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyGlycolTrain>()
            .UseXminAsConcurrencyToken();
    }

    public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        await CheckAndCreateGlycolTrainAsync(unitOfWork);
        await ValidateDailyGlycolTrainDataAsync(unitOfWork);
        await CalculateDailyGlycolTrainDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Update keeps PreviousDayLevel, IndicatorGuide and PH as sent, and only re-links the name and
    /// recomputes LevelDrop and Indicator. A change to the previous day's row is therefore not
    /// picked up here.
    /// </summary>
    public async Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        await CheckAndCreateGlycolTrainAsync(unitOfWork);
        await CalculateDailyGlycolTrainDataAsync(unitOfWork);
    }

    private async Task CheckAndCreateGlycolTrainAsync(IUnitOfWork unitOfWork)
    {
        // Matching ignores case and surrounding spaces on both the incoming and the stored name.
        var glycolTrainName = this.GlycolTrainName.Trim().ToUpper();
        var glycolTrain = await unitOfWork.GetGenericRepository<GlycolTrain>().Get()
            .Where(glycolTrain => (glycolTrain.Name.Trim().ToUpper() == glycolTrainName))
            .FirstOrDefaultAsync();

        if (glycolTrain == null)
        {
            glycolTrain = unitOfWork.GetGenericRepository<GlycolTrain>().Insert(new GlycolTrain
            {
                Name = this.GlycolTrainName
            });
        }

        // Adopts the stored spelling, so " train a " sent against a stored "Train A" becomes
        // "Train A". This makes the foreign key equal the principal key exactly.
        this.GlycolTrainName = glycolTrain.Name;
    }

    private async Task ValidateDailyGlycolTrainDataAsync(IUnitOfWork unitOfWork)
    {
        var glycolTrainName = this.GlycolTrainName.Trim().ToUpper();
        // Matches, ignoring case, the row for the same train dated exactly one day before this
        // Date.
        var previousDayData = await unitOfWork.GetGenericRepository<DailyGlycolTrain>().Get()
            .AsNoTracking()
            .Where(x => x.GlycolTrainName.ToUpper() == glycolTrainName)
            .Where(x => x.Date == this.Date.AddDays(-1))
            .FirstOrDefaultAsync();

        // With no previous-day row, PreviousDayLevel becomes null and counts as 0 below. For
        // example, a TodayReportLevel of 72.5 then gives a LevelDrop of -72.5.
        this.PreviousDayLevel = previousDayData?.TodayReportLevel;
        this.LevelDrop = (PreviousDayLevel ?? 0) - (TodayReportLevel ?? 0);
        this.IndicatorGuide = string.IsNullOrEmpty(this.IndicatorGuide) ? previousDayData?.IndicatorGuide : this.IndicatorGuide;
        this.PH = this.PH ?? previousDayData?.PH;
    }

    private async Task CalculateDailyGlycolTrainDataAsync(IUnitOfWork unitOfWork)
    {
        var dailyHIPProductionData = await unitOfWork.GetGenericRepository<DailyHIPProduction>().Get()
            .AsNoTracking()
            .Where(x => x.Date == this.Date)
            .FirstOrDefaultAsync();

        // Missing levels count as 0, so 80.0 yesterday and 72.5 today give a LevelDrop of 7.5.
        this.LevelDrop = (this.PreviousDayLevel ?? 0) - (this.TodayReportLevel ?? 0);

        // Indicator is assigned only when that day's HIP production row exists and has a positive
        // cumulative gas export. For example, 7.5 over 150 gives 0.05. Otherwise any earlier
        // Indicator value is left as it was.
        if ((dailyHIPProductionData?.HIPCumulativeGasExport ?? 0) > 0)
            this.Indicator = this.LevelDrop / dailyHIPProductionData.HIPCumulativeGasExport;
    }
}
