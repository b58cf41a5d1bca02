/*
 * Defines the master list of operating-change tags, one row per unique name, which
 * DailyOperatingChange fills in when a new tag is entered. Daily records link to it through their
 * TagName, and xmin provides the concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;

[Table("OperatingChange")]
[Index(nameof(Name), IsUnique = true)]
public class OperatingChange: IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    public string Name { get; set; }
    
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    
    public ICollection<DailyOperatingChange>? DailyOperatingChanges { get; set; }
    
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<OperatingChange>().UseXminAsConcurrencyToken();
        
        // Because the principal key is Name, DailyOperatingChange.TagName must equal a stored Name
        // exactly, which its validation ensures by copying the stored spelling. A cascade delete
        // removes a tag's daily rows along with it.
        modelBuilder.Entity<OperatingChange>()
            .HasMany(operatingChange => operatingChange.DailyOperatingChanges)
            .WithOne(dailyOperatingChange =>dailyOperatingChange.OperatingChange)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x=>x.Name)
            .HasForeignKey(x=>x.TagName);
    }
}
