/*
 * Defines the lifeboat master table with one row per unique name and maps its one-to-many link to
 * DailyLifeBoat records, which are keyed by the name rather than by Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;


[Table("LifeBoat")]
[Index(nameof(Name), IsUnique = true)]
public class LifeBoat: IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    public string Name { get; set; }
    
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public ICollection<DailyLifeBoat>? DailyLifeBoats { get; set; }
    
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<LifeBoat>().UseXminAsConcurrencyToken();
        
        // DailyLifeBoat.LifeBoatName references Name, not Id, so a daily row must carry the exact
        // stored name, and deleting a lifeboat cascades to its daily rows.
        modelBuilder.Entity<LifeBoat>()
            .HasMany(lifeBoat => lifeBoat.DailyLifeBoats)
            .WithOne(dailyLifeBoat =>dailyLifeBoat.LifeBoat)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x=>x.Name)
            .HasForeignKey(x=>x.LifeBoatName);
    }
}
