/*
 * A vendor with a unique name, which acts as the principal key for daily vendor activities.
 * Activities link to a vendor through their VendorName, not through Id. Deleting a vendor cascades
 * to its activities. xmin serves as the optimistic concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;

[Table(nameof(Vendor))]
[Index(nameof(Name), IsUnique = true)]
public class Vendor : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyVendorActivity> DailyVendorActivities { get; set; }
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Vendor>().UseXminAsConcurrencyToken();
        // Because Name is the principal key, an activity row can only be saved with a VendorName
        // equal to an existing vendor's Name.
        modelBuilder.Entity<Vendor>().HasMany(x => x.DailyVendorActivities).WithOne(x => x.Vendor).OnDelete(DeleteBehavior.Cascade).HasPrincipalKey(x => x.Name).HasForeignKey(x => x.VendorName);
    }
}
