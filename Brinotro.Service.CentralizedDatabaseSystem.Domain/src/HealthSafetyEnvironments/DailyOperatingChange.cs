/*
 * Records one tag's operating-change entry per day and ties it by tag name to an OperatingChange
 * master row. On create and update, the tag is matched against existing names after trimming and
 * upper-casing both sides. When none matches, a master row is inserted, and the record then adopts
 * the master's stored name. Delete needs no checks, and xmin acts as the concurrency token.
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
/// One record is allowed per tag per Date, while the non-unique index on Date alone serves lookups
/// of all tags on a day.
/// </summary>
[Table("DailyOperatingChange")]
[Index(nameof(TagName), nameof(Date), IsUnique = true)]
[Index(nameof(Date), IsUnique = false)]
public class DailyOperatingChange: IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    
    public DateTimeOffset Date { get; set; }
    
    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string TagName { get; set; }
    
    public DateTimeOffset RaisedDate { get; set; }
    
    public DateTimeOffset? ExpiredDate { get; set; }
    
    [StringLength(255)]
    public string? ReferenceNumber { get; set; }
    
    [StringLength(255)]
    public string? Remark { get; set; }
    


    [ConcurrencyCheck]
    public uint xmin { get; set; }
    

    public CombinedDailyReport CombinedDailyReport { get; set; }
    
    
    public OperatingChange OperatingChange { get; set; }
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyOperatingChange>().UseXminAsConcurrencyToken();
    }
    

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return CheckAndCreateOperatingChangeAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return CheckAndCreateOperatingChangeAsync(unitOfWork);
    }
    
    private async Task CheckAndCreateOperatingChangeAsync(IUnitOfWork unitOfWork)
    {
        var tagName = this.TagName.Trim().ToUpper();
        // Both sides are trimmed and upper-cased, so an entered "valve-1 " matches a stored "
        // Valve-1" and the record then takes " Valve-1".
        var operatingChange = await unitOfWork.GetGenericRepository<OperatingChange>().Get()
            .Where(operatingChange => operatingChange.Name.Trim().ToUpper() == tagName)
            .FirstOrDefaultAsync();

        if (operatingChange == null)
        {
            // The new master row takes TagName as entered, and that spelling becomes the one later
            // matches resolve to.
            operatingChange = unitOfWork.GetGenericRepository<OperatingChange>().Insert(new OperatingChange()
            {
                Name = this.TagName
            });
        }
        // TagName is the foreign key to OperatingChange.Name, so it must equal the stored spelling
        // exactly, and a case-insensitive match alone would not satisfy the relationship.
        this.TagName = operatingChange.Name;
    }
}
