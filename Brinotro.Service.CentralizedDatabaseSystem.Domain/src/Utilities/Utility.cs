/*
 * Registers each utility under a unique name, and daily readings reference that name instead of
 * the numeric Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;

[Table(nameof(Utility))]
[Index(nameof(Name), IsUnique = true)]
public class Utility : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string? Name { get; set; }
    
    public ICollection<DailyUtilityBase>? DailyUtilityBases { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Utility>().UseXminAsConcurrencyToken();

        // Daily rows join on Name rather than Id, so their UtilityName must equal Name exactly;
        // deleting a Utility cascades to all of its daily rows.
        modelBuilder.Entity<Utility>()
            .HasMany(x => x.DailyUtilityBases)
            .WithOne(x => x.Utility)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.UtilityName);
    }
}
