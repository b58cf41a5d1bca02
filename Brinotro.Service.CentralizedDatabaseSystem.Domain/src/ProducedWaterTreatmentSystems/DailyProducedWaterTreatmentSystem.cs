/*
 * Stores one day's status, analyser readings and skimming details for a produced water treatment
 * unit, with one row per unit name and date. Before an insert, ValidateCreateAsync resolves the
 * unit name against the ProducedWaterTreatmentSystem table and adds the unit when it is unknown.
 * It then fills any missing optional readings from the same unit's row for the previous day.
 * Updates only resolve the name, and deletes check nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;

[Table("DailyProducedWaterTreatmentSystem")]
[Index(nameof(ProducedWaterTreatmentSystemName), nameof(Date), IsUnique = true)]
[Index(nameof(Status))]
[Index(nameof(AnalyserStatus))]
[Index(nameof(Date), IsUnique = false)]
public partial class DailyProducedWaterTreatmentSystem : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{

    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string ProducedWaterTreatmentSystemName { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(20)]
    public string? Status { get; set; }

    [StringLength(255)]
    public string? EquipmentRemark { get; set; }

    public DateTimeOffset? LastSkimmingDate { get; set; }

    [StringLength(20)]
    public string? AnalyserStatus { get; set; }

    [Precision(precision: 4, scale: 1)]
    public decimal? Iron { get; set; }

    [Precision(precision: 4, scale: 1)]
    public decimal? PH { get; set; }

    [StringLength(255)]
    public string? LastSkimmingRemark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }
    public virtual CombinedDailyReport? CombinedDailyReport { get; set; }
    /// <summary>
    /// Linked through ProducedWaterTreatmentSystemName rather than an id, so the name must match
    /// the unit's stored Name.
    /// </summary>
    public virtual ProducedWaterTreatmentSystem? ProducedWaterTreatmentSystem { get; set; }
}

public partial class DailyProducedWaterTreatmentSystem
{
    public static new void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyProducedWaterTreatmentSystem>()
            .UseXminAsConcurrencyToken();
    }

    public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        await CheckAndCreateProducedWaterTreatmentSystemAsync(unitOfWork);
        await ValidateDailyProducedWaterTreatmentSystemDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        // Deleting a daily row needs no checks, so this completes at once.
        return Task.CompletedTask;
    }

    /// <summary>
    /// Updates resolve the unit name but do not carry values forward from the previous day.
    /// </summary>
    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
    {
        return CheckAndCreateProducedWaterTreatmentSystemAsync(unitOfWork);
    }

    /// <summary>
    /// Matches the unit name ignoring case and surrounding spaces and then adopts the stored
    /// spelling, so " pwt-a" becomes "PWT-A" when that unit exists. An unknown name is inserted
    /// trimmed.
    /// </summary>
    private async Task CheckAndCreateProducedWaterTreatmentSystemAsync(IUnitOfWork unitOfWork)
    {
        var producedWaterTreatmentSystemName = ProducedWaterTreatmentSystemName.Trim().ToUpper();

        // When no unit matches, the newly inserted unit is used in its place. Its Name is then
        // copied back below, just as an existing unit's would be.
        ProducedWaterTreatmentSystem producedWaterTreatmentSystem =
            await unitOfWork.GetGenericRepository<ProducedWaterTreatmentSystem>()
                .Get()
                .Where(x => x.Name.ToUpper() == producedWaterTreatmentSystemName)
                .FirstOrDefaultAsync()
            ?? unitOfWork.GetGenericRepository<ProducedWaterTreatmentSystem>()
                .Insert(
                    new ProducedWaterTreatmentSystem()
                    {
                        Name = ProducedWaterTreatmentSystemName.Trim()
                    }
                );

        // After this line the name equals the stored spelling, so the foreign key that targets
        // Name matches it exactly.
        ProducedWaterTreatmentSystemName = producedWaterTreatmentSystem.Name;
    }

    private async Task ValidateDailyProducedWaterTreatmentSystemDataAsync(IUnitOfWork unitOfWork)
    {
        // The previous-day query runs only when at least one of these six fields is missing; an
        // empty string counts as missing. Status is not among them and is never carried forward.
        if (string.IsNullOrEmpty(EquipmentRemark)
            || string.IsNullOrEmpty(LastSkimmingRemark)
            || string.IsNullOrEmpty(AnalyserStatus)
            || !(LastSkimmingDate is DateTimeOffset)
            || !(Iron is decimal)
            || !(PH is decimal))
        {
            // The name is matched ignoring case and surrounding spaces, the same way as in the
            // unit lookup.
            var producedWaterTreatmentSystemName = ProducedWaterTreatmentSystemName.Trim().ToUpper();
            // The previous day's row is read untracked because it is only copied from, never
            // saved.
            DailyProducedWaterTreatmentSystem? dailyProducedWaterTreatmentSystemEntity =
                await unitOfWork.GetGenericRepository<DailyProducedWaterTreatmentSystem>()
                        .Get()
                        .AsNoTracking()
                        .Where(x => x.ProducedWaterTreatmentSystemName.ToUpper() == producedWaterTreatmentSystemName)
                        .Where(x => x.Date == Date.AddDays(-1))
                        .FirstOrDefaultAsync();


            // Each field keeps its own value when present and otherwise takes the previous day's
            // value. With no previous row, a missing field becomes null, so an EquipmentRemark of
            // "" is stored as null.
            EquipmentRemark = !string.IsNullOrEmpty(EquipmentRemark)
                ? EquipmentRemark
                : dailyProducedWaterTreatmentSystemEntity?.EquipmentRemark;

            LastSkimmingRemark = !string.IsNullOrEmpty(LastSkimmingRemark)
                ? LastSkimmingRemark
                : dailyProducedWaterTreatmentSystemEntity?.LastSkimmingRemark;

            AnalyserStatus = !string.IsNullOrEmpty(AnalyserStatus)
                ? AnalyserStatus
                : dailyProducedWaterTreatmentSystemEntity?.AnalyserStatus;

            // For the nullable date and decimals, the is-pattern is true only when a value is
            // present. A null falls back to yesterday's value.
            LastSkimmingDate = LastSkimmingDate is DateTimeOffset
                ? LastSkimmingDate
                : dailyProducedWaterTreatmentSystemEntity?.LastSkimmingDate;

            Iron = Iron is decimal
                ? Iron
                : dailyProducedWaterTreatmentSystemEntity?.Iron;

            PH = PH is decimal
                ? PH
                : dailyProducedWaterTreatmentSystemEntity?.PH;
        }
    }
}
