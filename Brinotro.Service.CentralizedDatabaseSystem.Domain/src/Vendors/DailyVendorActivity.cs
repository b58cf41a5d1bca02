/*
 * Stores one vendor's daily remark and next-day plan, keyed uniquely by vendor name, title and
 * date. Rows carry PostgreSQL's xmin as a concurrency token. On both create and update validation,
 * the vendor name is resolved against the Vendor table, and a vendor is inserted if none matches.
 * The row's name is then replaced by the stored vendor's spelling, which keeps it aligned with the
 * Name-based foreign key set up on Vendor. Delete validation does nothing.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;

[Table(nameof(DailyVendorActivity))]
[Index(nameof(VendorName), nameof(Title), nameof(Date), IsUnique = true)]
[Index(nameof(Date), IsUnique = false)]
public class DailyVendorActivity : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    [StringLength(255)]
    [Required(AllowEmptyStrings = false)]
    public string VendorName { get; set; }

    [StringLength(255)]
    public string Title { get; set; }

    [StringLength(2500)]
    public string Remark { get; set; }

    [StringLength(2500)]
    public string PlanForTomorrow { get; set; }
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }
    public Vendor Vendor { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Makes EF Core send the row's xmin with each update, so a stale copy fails to save.
        modelBuilder.Entity<DailyVendorActivity>().UseXminAsConcurrencyToken();
    }

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return CreateDailyVendorActivityAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, dynamic dbObject = null)
    {
        return CreateDailyVendorActivityAsync(unitOfWork);
    }

    /// <summary>
    /// Requires VendorName to be non-null, as Required demands, since it is trimmed before any
    /// lookup.
    /// </summary>
    private async Task CreateDailyVendorActivityAsync(IUnitOfWork unitOfWork)
    {
        var vendorName = VendorName.Trim().ToUpper();
        // Only the stored name is upper-cased in the query, not trimmed. The incoming name is both
        // trimmed and upper-cased.
        var vendor = await unitOfWork.GetGenericRepository<Vendor>().Get().Where(x => x.Name.ToUpper() == vendorName).FirstOrDefaultAsync();
        if (vendor == null)
        {
            // The new vendor keeps the trimmed, original-case name.
            vendor = unitOfWork.GetGenericRepository<Vendor>().Insert(new Vendor() { Name = VendorName.Trim() });
        }

        // A name of " abc " with a stored vendor "Abc" becomes "Abc", so the foreign key value
        // matches the vendor exactly.
        VendorName = vendor.Name;
    }
} 
