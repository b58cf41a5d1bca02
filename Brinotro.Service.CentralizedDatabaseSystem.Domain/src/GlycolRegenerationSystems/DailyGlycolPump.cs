/*
 * Stores one daily record per glycol pump, links it by name to a pump master row, and carries the
 * previous day's remark forward when a record is created. On create, the pump name is matched
 * case-insensitively against existing pumps, and a new pump row is inserted when none matches. The
 * record then takes the stored spelling of that name, and only after that is yesterday's record
 * looked up by the name. Update runs only the name step and delete does nothing. The xmin column
 * serves as the optimistic-concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;


/// <summary>
/// The unique pair of pump name and date allows one record per pump per Date value, so a second
/// insert with the same pair fails in the database.
/// </summary>
[Index(nameof(GlycolPumpName),nameof(Date), IsUnique = true)]
[Index(nameof(Status))]
[Table("DailyGlycolPump")]
public class DailyGlycolPump: IValidation, IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    
    public DateTimeOffset Date { get; set; }
    
    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string GlycolPumpName { get; set; }
    
    [StringLength(20)]
    public string? Status { get; set; }

    [StringLength(255)]
    public string? Remark { get; set; }
    
    /// <summary>
    /// xmin maps to the PostgreSQL row-version system column, so saving a row that changed after it
    /// was read raises a concurrency error.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    

    public GlycolPump? GlycolPump { get; set; }
    
    
    public CombinedDailyReport CombinedDailyReport { get; set; }
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyGlycolPump>().UseXminAsConcurrencyToken();
    }
    

    public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        // Name resolution runs first so that the remark lookup below searches by the stored pump
        // spelling.
        await CheckAndCreateGlycolPumpAsync(unitOfWork);
        await ValidateDailyGlycolPumpDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return CheckAndCreateGlycolPumpAsync(unitOfWork);
    }
    
    
    private async Task CheckAndCreateGlycolPumpAsync(IUnitOfWork unitOfWork)
    {
        // Only the entered side is trimmed and both sides are upper-cased, so an entered " pump a
        // " finds a stored "Pump A".
        var glycolPumpName = this.GlycolPumpName.Trim().ToUpper();
        var glycolPump = await unitOfWork.GetGenericRepository<GlycolPump>().Get()
            .Where(glycolPump => glycolPump.Name.ToUpper() == glycolPumpName)
            .FirstOrDefaultAsync();

        if (glycolPump == null)
        {
            // A new pump keeps the name as entered, without surrounding spaces, and that spelling
            // is what later lookups return.
            glycolPump = unitOfWork.GetGenericRepository<GlycolPump>().Insert(new GlycolPump()
            {
                Name = this.GlycolPumpName.Trim()
            });
        }
        // Whether the pump was found or just inserted, the record adopts the pump's stored name,
        // so every record for one pump carries one spelling.
        this.GlycolPumpName = glycolPump.Name;
    }
    
        
    private async Task ValidateDailyGlycolPumpDataAsync(IUnitOfWork unitOfWork)
    {
        // Only a null or empty remark is filled in, and a remark supplied by the caller is kept.
        if (string.IsNullOrEmpty(this.Remark))
        {
            var glycolPumpName = this.GlycolPumpName.Trim().ToUpper();
            // The earlier record must be dated exactly 24 hours before this one as an instant, so
            // a previous record stored at another time of day is not found and Remark stays null.
            var yesterdayData = await unitOfWork
                .GetGenericRepository<DailyGlycolPump>()
                .Get()
                .AsNoTracking()
                .Where(x => x.GlycolPumpName.ToUpper() == glycolPumpName)
                .Where(x => x.Date == this.Date.AddDays(-1))
                .FirstOrDefaultAsync();

            this.Remark = !string.IsNullOrEmpty(this.Remark)
                          ? this.Remark
                          : yesterdayData?.Remark;
        }
    }
    
}
