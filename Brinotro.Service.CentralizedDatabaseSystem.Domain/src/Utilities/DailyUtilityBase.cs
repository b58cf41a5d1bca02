/*
 * Holds one utility's daily status and remark, with one row allowed per utility name and date. On
 * create, validation first matches the name to a Utility row case-insensitively, inserting one
 * when none exists, and then fills a blank Status or Remark from the same utility's row one day
 * earlier. Update only does the name matching. Subclasses such as water tanks and nitrogen
 * generators add their own columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;


/// <summary>
/// The unique pair makes a second reading for the same utility and date fail at insert; the
/// date-only index serves lookups across all utilities for one day.
/// </summary>
[Index(nameof(UtilityName), nameof(Date), IsUnique = true)]
[Index(nameof(Date), IsUnique = false)]
public abstract class DailyUtilityBase : IValidation, IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    
    public DateTimeOffset Date { get; set; }
    
    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string UtilityName { get; set; }

    [StringLength(20)]
    public string Status { get; set; }

    [StringLength(255)]
    public string Remark { get; set; }
    
    /// <summary>
    /// The subclasses map this to PostgreSQL's xmin system column through
    /// UseXminAsConcurrencyToken, so a save fails if the row changed after it was read.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    public Utility? Utility { get; set; }

    public CombinedDailyReport? CombinedDailyReport { get; set; }

    public virtual async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        await CheckAndCreateGlycolPumpAsync(unitOfWork);
        await ValidateDailyUtilityDataAsync(unitOfWork);
    }

    public virtual Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public virtual Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
    {
        return CheckAndCreateGlycolPumpAsync(unitOfWork);
    }

    /// <summary>
    /// If the <see cref="Utility"/> does not exist, it is created automatically during validation.
    /// The system does not utilize the reference value of <see cref="UtilityName"/>, but instead employs <see cref="Utility.Name"/> as the determining factor for performing updates or inserts.
    /// </summary>
    private async Task CheckAndCreateGlycolPumpAsync(IUnitOfWork unitOfWork)
    {
        var utilityName = UtilityName.Trim().ToUpper();
        var id = await unitOfWork.GetGenericRepository<Utility>().Get()
            .Where(x => x.Name.ToUpper() == utilityName)
            .FirstOrDefaultAsync();

        id ??= unitOfWork.GetGenericRepository<Utility>().Insert(new Utility()
        {
            Name = UtilityName.Trim()
        });

        // Copies the stored name back so the casing matches the Utility principal key; for
        // example, input "pump a " with a stored "Pump A" becomes "Pump A".
        UtilityName = id.Name;
    }

    private async Task ValidateDailyUtilityDataAsync(IUnitOfWork unitOfWork)
    {
        if (string.IsNullOrEmpty(Status) ||
            string.IsNullOrEmpty(Remark))
        {
            var utilityName = UtilityName.Trim().ToUpper();
            var latestDailyUtilityBase =
                await unitOfWork.GetGenericRepository<DailyUtilityBase>().Get().AsNoTracking()
                    .Where(x => x.UtilityName.ToUpper() == utilityName)
                    .Where(x => x.Date == Date.AddDays(-1))
                    .FirstOrDefaultAsync();

            Status = !string.IsNullOrEmpty(Status) ? Status : latestDailyUtilityBase?.Status;
            // The Contains check is case-sensitive. A water tank with no remark here or on the
            // previous day gets "Litres", while other utilities can end up with a null Remark.
            Remark = UtilityName.Contains("Water Tank") ?
                !string.IsNullOrEmpty(Remark) ? Remark : latestDailyUtilityBase?.Remark ?? "Litres" :
                !string.IsNullOrEmpty(Remark) ? Remark : latestDailyUtilityBase?.Remark;
        }
    }
}
