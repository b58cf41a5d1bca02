/*
 * Defines the master table for LongTermOverridesInhibitsOnAlarmTrip entries, with one row per
 * unique name, and links it by that name to the daily records. Its xmin column serves as the
 * optimistic-concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;

[Table("LongTermOverrideInhibitsOnAlarmTrip")]
[Index(nameof(Name), IsUnique = true)]
public class LongTermOverridesInhibitsOnAlarmTrip: IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    /// <summary>
    /// Daily rows point at Name, not Id, through their TagName, so Name must be unique, which the
    /// index above enforces.
    /// </summary>
    public string Name { get; set; }
    
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public ICollection<DailyLongTermOverridesInhibitsOnAlarmTrip>? DailyLongTermOverridesInhibitsOnAlarmTrips { get; set; }
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<LongTermOverridesInhibitsOnAlarmTrip>().UseXminAsConcurrencyToken();
        
        // Daily rows join on TagName to Name, so a daily row needs the exact stored name, and
        // deleting a master row removes its daily rows through the cascade.
        modelBuilder.Entity<LongTermOverridesInhibitsOnAlarmTrip>()
            .HasMany(longTermOverridesInhibitsOnAlarmTrip => longTermOverridesInhibitsOnAlarmTrip.DailyLongTermOverridesInhibitsOnAlarmTrips)
            .WithOne(dailyLongTermOverridesInhibitsOnAlarmTrip =>dailyLongTermOverridesInhibitsOnAlarmTrip.LongTermOverridesInhibitsOnAlarmTrip)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x=>x.Name)
            .HasForeignKey(x=>x.TagName);
    }
}
