/*
 * Holds one row per Date of diesel figures: HIP stock and FPSO consumption in m3, each with a
 * free-text remark. The unique index on Date keeps days distinct, and the PostgreSQL xmin column
 * guards updates against concurrent edits. Creating a row runs ValidateCreateAsync, which fills
 * any blank remark from the row dated exactly one day earlier. Update and delete validation do
 * nothing. System and user validation state start as Pending.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;

/// <summary>
/// DailyDiesel
/// </summary>
[Table("DailyDiesel")]
[Index(nameof(Date), IsUnique = true)]
public class DailyDiesel : IPosgresEntitiy, ICombinedDailyReportSection, IValidationEntity, IValidation
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// Extra fields that cannot be mapped well to a field in the model.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }

    /// <summary>
    /// The previous-day lookup compares this value minus one day for exact equality, so the earlier
    /// row must fall on the same time of day to be found.
    /// </summary>
    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Received by HIP in m3
    /// </summary>

    [Precision(12, 2)]
    public decimal? HIPDieselStock { get; set; }

    [StringLength(255)]
    public string HIPDieselStockRemark { get; set; }

    /// <summary>
    /// FPSO Diesel Consumption in m3
    /// </summary>
    [Precision(12, 2)]
    public decimal? FPSODieselConsumption { get; set; }

    [StringLength(255)]
    public string FPSODieselConsumptionRemark { get; set; }

    /// <summary>
    /// Holds the PostgreSQL row version; with the mapping set in OnModelCreating, an update
    /// carrying a stale value fails as a concurrency conflict.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }



    /// <summary>
    /// Both validation statuses start as Pending and their timestamps stay null until a
    /// validation sets them.
    /// </summary>
    public ModelValidationStatus IsValidatedBySystem { get; set; } = ModelValidationStatus.Pending;
    public DateTimeOffset? SystemValidateDateTime { get; set; } = null;

    public ModelValidationStatus IsValidatedByUser { get; set; } = ModelValidationStatus.Pending;
    public DateTimeOffset? UserValidationDateTime { get; set; } = null;

    [Column(TypeName = "jsonb")]
    public string? ValidationResults { get; set; }


    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyDiesel>().UseXminAsConcurrencyToken();
    }

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        // Only creation carries remarks forward; updates keep whatever remarks are sent.
        return ValidateDailyDieselDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Task.CompletedTask;
    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return Task.CompletedTask;
    }


    private async Task ValidateDailyDieselDataAsync(IUnitOfWork unitOfWork)
    {
        // The database is queried only when at least one remark is null or empty.
        if(string.IsNullOrEmpty(HIPDieselStockRemark) || string.IsNullOrEmpty(FPSODieselConsumptionRemark))
        {
            // AsNoTracking keeps the earlier row out of change tracking, since it is only read; no
            // row for that date yields null.
            var dailyDiesel = await unitOfWork
                .GetGenericRepository<DailyDiesel>()
                .Get()
                .AsNoTracking()
                .Where(x => x.Date == (Date.AddDays(-1)))
                .FirstOrDefaultAsync();

            // Each remark is handled on its own: a non-empty value is kept, otherwise the earlier
            // day's value is copied. With no earlier row, an empty string becomes null.
            HIPDieselStockRemark = !string.IsNullOrEmpty(HIPDieselStockRemark) ? HIPDieselStockRemark : dailyDiesel?.HIPDieselStockRemark;
            FPSODieselConsumptionRemark = !string.IsNullOrEmpty(FPSODieselConsumptionRemark) ? FPSODieselConsumptionRemark : dailyDiesel?.FPSODieselConsumptionRemark;
        }
    }
}
