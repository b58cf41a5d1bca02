/*
 * Defines one desander's daily sand disposal record, unique per desander name and date, together
 * with validation hooks for create, update and delete. Create and update both resolve the name
 * against the SandDisposalDesander table first. When no case-insensitive match exists, they insert
 * a new desander, so each validated row names an existing principal. On create only, any missing
 * drum, jetting or notes field is then copied from the same desander's row for the previous day.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;

/// <summary>
/// The composite unique index allows one row per desander per day, while the separate Status and
/// Date indexes are non-unique lookups.
/// </summary>
[Table("DailySandDisposalDesander")]
[Index(nameof(SandDisposalDesanderName), nameof(Date), IsUnique = true),
    Index(nameof(Status),IsUnique = false),
    Index(nameof(Date), IsUnique = false)]
public class DailySandDisposalDesander : IPosgresEntitiy, IValidation, ICombinedDailyReportSection
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// This is the foreign key to SandDisposalDesander.Name, so validation rewrites it to the
    /// stored desander's name.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    [StringLength(100)]
    public string SandDisposalDesanderName { get; set; }

    [StringLength(20)]
    public string Status { get; set; }

    [StringLength(255)]
    public string StatusRemark { get; set; }

    public DateTimeOffset? LastSandJettingDate { get; set; }
    public DateTimeOffset? NextSandJettingDate { get; set; }

    public int? EastClusterJettingCycleNumber { get; set; }
    public int? WestClusterJettingCycleNumber { get; set; }

    public DateTimeOffset? LastSandDisposalDate { get; set; }

    public DateTimeOffset? NextSandDisposalDate { get; set; }

    /// <summary>
    /// Precision 5 with scale 2 caps these values at 999.99.
    /// </summary>
    [Precision(5, 2)]
    public decimal? DrumCollectedNumber { get; set; }

    [Precision(5, 2)]
    public decimal? AccumulatedSandDisposed { get; set; }

    [Precision(5, 2)]
    public decimal? HighestMercuryReading { get; set; }

    [Precision(12, 2)]
    public decimal? SpareEmptyDrum { get; set; }

    [StringLength(255)]
    public string SandJettingRemarks { get; set; }

    #region Sand Disposal

    [Precision(12, 2)]
    public decimal? PumpJettingPressure { get; set; }
    [StringLength(20)]
    public string JettingFlowRate { get; set; }

    [Precision(12, 2)]
    public decimal? DrumHeight { get; set; }
    [Precision(12, 2)]
    public decimal? InitialDrumWeight { get; set; }
    [Precision(12, 2)]
    public decimal? InitialSandHeightInsideDrum { get; set; }
    [Precision(12, 2)]
    public decimal? SandHeightAfterDisposal { get; set; }
    [Precision(12, 2)]
    public decimal? WaterHeightAfterDisposal { get; set; }
    [Precision(12, 2)]
    public decimal? DrumsWeightAfterDisposal { get; set; }
    [StringLength(2500)]
    public string Notes { get; set; }
    #endregion
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    //*Navigation property*
    public CombinedDailyReport CombinedDailyReport { get; set; }

    public SandDisposalDesander SandDisposalDesander{ get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailySandDisposalDesander>().UseXminAsConcurrencyToken();
    }

    /// <summary>
    /// The name is resolved first so that the previous-day lookup below compares against the
    /// canonical desander name.
    /// </summary>
    public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        await CheckAndCreateSandDisposalDesanderAsync(unitOfWork);

        // The method exits early when every carried-over field already has a value; for strings,
        // null or empty counts as missing.
        if (NextSandDisposalDate.HasValue && PumpJettingPressure.HasValue && !string.IsNullOrEmpty(JettingFlowRate)
            && DrumHeight.HasValue && InitialDrumWeight.HasValue && InitialSandHeightInsideDrum.HasValue
            && SandHeightAfterDisposal.HasValue && WaterHeightAfterDisposal.HasValue && DrumsWeightAfterDisposal.HasValue
            && SpareEmptyDrum.HasValue && !string.IsNullOrEmpty(Notes))
        {
            return;
        }

        // Matches on Date minus one day and on the desander name. If no row exists, fields stay
        // empty.
        var previousDailySandDisposalDesander = await unitOfWork.GetGenericRepository<DailySandDisposalDesander>().Get().AsNoTracking()
            .Where(x => x.Date == Date.AddDays(-1) && x.SandDisposalDesanderName == SandDisposalDesanderName).FirstOrDefaultAsync();

        // Each field keeps its own value when set and otherwise takes the previous day's. For
        // example, a null DrumHeight with yesterday at 45.50 becomes 45.50, while a DrumHeight of
        // 40.00 stays 40.00. Fields outside this list, such as LastSandJettingDate and Status, are
        // never carried over.
        NextSandDisposalDate ??= previousDailySandDisposalDesander?.NextSandDisposalDate;
        PumpJettingPressure ??= previousDailySandDisposalDesander?.PumpJettingPressure;
        // Strings use IsNullOrEmpty rather than ??= so that an empty string is also replaced.
        if (string.IsNullOrEmpty(JettingFlowRate))
        {
            JettingFlowRate = previousDailySandDisposalDesander?.JettingFlowRate;
        }
        DrumHeight ??= previousDailySandDisposalDesander?.DrumHeight;
        InitialDrumWeight ??= previousDailySandDisposalDesander?.InitialDrumWeight;
        InitialSandHeightInsideDrum ??= previousDailySandDisposalDesander?.InitialSandHeightInsideDrum;
        SandHeightAfterDisposal ??= previousDailySandDisposalDesander?.SandHeightAfterDisposal;
        WaterHeightAfterDisposal ??= previousDailySandDisposalDesander?.WaterHeightAfterDisposal;
        DrumsWeightAfterDisposal ??= previousDailySandDisposalDesander?.DrumsWeightAfterDisposal;
        SpareEmptyDrum ??= previousDailySandDisposalDesander?.SpareEmptyDrum;
        if (string.IsNullOrEmpty(Notes))
        {
            Notes = previousDailySandDisposalDesander?.Notes;
        }
    }
    /// <summary>
    /// Deletion runs no checks.
    /// </summary>
    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Task.CompletedTask;


    /// <summary>
    /// An update only resolves the desander name; it does not copy previous-day values.
    /// </summary>
    public  Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null) => CheckAndCreateSandDisposalDesanderAsync(unitOfWork);

    private async Task CheckAndCreateSandDisposalDesanderAsync(IUnitOfWork unitOfWork)
    {
        // A null name skips the lookup and the insert entirely.
        if (SandDisposalDesanderName != null)
        {
            // Both sides are trimmed and upper-cased, so " desander a " matches a stored "Desander
            // A", and the row then takes "Desander A" as its name.
            var caseNameUpper = SandDisposalDesanderName.Trim().ToUpper();
            var sandDisposalDesander = await unitOfWork.GetGenericRepository<SandDisposalDesander>().Get().Where(x => (x.Name.ToUpper() == caseNameUpper)).FirstOrDefaultAsync();
            if (sandDisposalDesander is null)
            {
                // With no match, a new desander is added under the trimmed name in its original
                // case, for example "desander a".
                sandDisposalDesander = unitOfWork.GetGenericRepository<SandDisposalDesander>().Insert(new SandDisposalDesander { Name = SandDisposalDesanderName.Trim() });
            }
            // The stored name is replaced by the desander's canonical name so the foreign key
            // matches its principal key; a newly inserted desander takes the trimmed name.
            SandDisposalDesanderName = sandDisposalDesander.Name;
        }
    }
}
