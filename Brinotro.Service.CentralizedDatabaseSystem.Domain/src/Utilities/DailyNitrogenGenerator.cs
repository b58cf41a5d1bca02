using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;


/// <summary>
/// Nitrogen generator status that adds an oxygen percentage to the shared daily utility fields.
/// </summary>
[Table(nameof(DailyNitrogenGenerator))]
public class DailyNitrogenGenerator : DailyUtilityBase, ICombinedDailyReportSection
{
    /// <summary>
    /// Precision 7 and scale 2 allow values up to 99999.99.
    /// </summary>
    [Precision(precision: 7, scale: 2)]
    public decimal? OxygenPercentage { get; set; }


    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyNitrogenGenerator>().HasBaseType<DailyUtilityBase>();
        modelBuilder.Entity<DailyNitrogenGenerator>().UseXminAsConcurrencyToken();
    }

    public override async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        // The Utility row is resolved first so the previous-day lookup below uses the canonical
        // stored name.
        await CheckAndCreateUtilityAsync(unitOfWork);
        await ValidateDailyNitrogenGeneratorDataAsync(unitOfWork);
    }

    public override Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Previous-day back-filling runs only on create; an update only ensures that the Utility
    /// exists.
    /// </summary>
    public override Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return CheckAndCreateUtilityAsync(unitOfWork);
    }

    /// <summary>
    /// If the <see cref="Utility"/> does not exist, it is created automatically during validation.
    /// </summary>
    private async Task CheckAndCreateUtilityAsync(IUnitOfWork unitOfWork)
    {
        // Names are compared in upper case and trimmed, so "  nitrogen " matches a stored
        // "Nitrogen".
        var utilityName = UtilityName.Trim().ToUpper();
        var utility = await unitOfWork.GetGenericRepository<Utility>().Get()
            .Where(x => x.Name.ToUpper() == utilityName)
            .FirstOrDefaultAsync();

        utility ??= unitOfWork.GetGenericRepository<Utility>().Insert(new Utility()
        {
            Name = UtilityName.Trim()
        });

        // The stored spelling replaces the input, because UtilityName is the foreign key to
        // Utility.Name.
        UtilityName = utility.Name;
    }

    /// <summary>
    /// The system check for latest data by searching on the <see cref="Date"/> and <see cref="UtilityName"/> of the previous day,
    /// if the latest data exists, retrieve all the fields that haven't been provided during the validation,
    /// except for <see cref="UtilityName"/> and <see cref="Date"/> as these fields are neglected during the update process.
    /// </summary>
    private async Task ValidateDailyNitrogenGeneratorDataAsync(
        IUnitOfWork unitOfWork)
    {
        // The lookup runs only when at least one field is missing, and fields that were provided
        // are never overwritten.
        if (string.IsNullOrEmpty(Status) ||
            string.IsNullOrEmpty(Remark) ||
            OxygenPercentage is null)
        {
            var utilityName = UtilityName.Trim().ToUpper();
            var latestDailyNitrogenGenerator =
                await unitOfWork.GetGenericRepository<DailyNitrogenGenerator>().Get().AsNoTracking()
                    .Where(x => x.UtilityName.ToUpper() == utilityName)
                    .Where(x => x.Date == Date.AddDays(-1))
                    .FirstOrDefaultAsync();

            Status = !string.IsNullOrEmpty(Status) ? Status : latestDailyNitrogenGenerator?.Status;
            Remark = !string.IsNullOrEmpty(Remark) ? Remark : latestDailyNitrogenGenerator?.Remark;
            OxygenPercentage = OxygenPercentage ?? latestDailyNitrogenGenerator?.OxygenPercentage;
        }
    }
}
