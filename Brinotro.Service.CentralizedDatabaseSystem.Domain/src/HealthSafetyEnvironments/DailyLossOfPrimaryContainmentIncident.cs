/*
 * Holds one daily record of major, minor and other loss-of-primary-containment counts, each with a
 * text field beside it. When a record is created, gaps are filled from the previous day. Create
 * looks up the record dated exactly one day earlier and copies over any count that is null and any
 * text that is null or empty. Update and delete do nothing, and xmin acts as the concurrency
 * token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;


/// <summary>
/// Date alone is unique, so only one record can exist per Date value.
/// </summary>
[Table("DailyLossOfPrimaryContainmentIncident")]
[Index(nameof(Date), IsUnique = true)]
public class DailyLossOfPrimaryContainmentIncident: IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    
    public DateTimeOffset Date { get; set; }
    
    public int? MajorLOPC { get; set; }
    [StringLength(100)]
    public string? LastMajorLOPC { get; set; }
    
    public int? MinorLOPC { get; set; }
    [StringLength(100)]
    public string? LastMinorLOPC { get; set; }
    
    public int? OtherLOPC { get; set; }
    [StringLength(100)]
    public string? LastOtherLOPC { get; set; }
    


    [ConcurrencyCheck]
    public uint xmin { get; set; }
    

    public CombinedDailyReport CombinedDailyReport { get; set; }

    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyLossOfPrimaryContainmentIncident>().UseXminAsConcurrencyToken();
    }

    
    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return GetPreviousDayDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Update does not copy from the previous day, so later edits keep whatever values they carry,
    /// including nulls.
    /// </summary>
    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return Task.CompletedTask;
    }
    // -------- helper ----------
    

     private async Task GetPreviousDayDataAsync(IUnitOfWork unitOfWork)
    {
        // Tracking is off because the earlier row is only read, and it matches only a Date exactly
        // 24 hours before this one.
        var previousDayData = await unitOfWork
            .GetGenericRepository<DailyLossOfPrimaryContainmentIncident>()
            .Get().AsNoTracking()
            .FirstOrDefaultAsync(x => x.Date == this.Date.AddDays(-1));

        // ??= keeps a supplied count, including 0, and replaces only null. When no earlier row
        // exists every copied value is null, so nothing changes.
        this.MajorLOPC ??= previousDayData?.MajorLOPC;
        // Text fields use IsNullOrEmpty, so an empty string is also replaced by the previous day's
        // text.
        if (string.IsNullOrEmpty(this.LastMajorLOPC))
        {
            this.LastMajorLOPC = previousDayData?.LastMajorLOPC;
        }
        this.MinorLOPC ??= previousDayData?.MinorLOPC;
        if (string.IsNullOrEmpty(this.LastMinorLOPC))
        {
            this.LastMinorLOPC = previousDayData?.LastMinorLOPC;
        }
        this.OtherLOPC ??= previousDayData?.OtherLOPC;
        if (string.IsNullOrEmpty(this.LastOtherLOPC))
        {
            this.LastOtherLOPC = previousDayData?.LastOtherLOPC;
        }
    }
}
