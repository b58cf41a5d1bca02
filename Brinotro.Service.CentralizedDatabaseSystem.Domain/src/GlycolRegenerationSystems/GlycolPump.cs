/*
 * Holds the master list of glycol pumps, each identified by a unique name. OnModelCreating ties
 * DailyGlycolPump rows to a pump through its Name rather than its Id. It also uses xmin for
 * concurrency and deletes a pump's daily rows along with the pump.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

[Table("GlycolPump")]
[Index(nameof(Name), IsUnique = true)]
public class GlycolPump : IPosgresEntitiy, IEntity
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyGlycolPump> DailyGlycoPumps { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<GlycolPump>()
          .UseXminAsConcurrencyToken();

        modelBuilder.Entity<GlycolPump>()
            .HasMany(glycolPump => glycolPump.DailyGlycoPumps)
            .WithOne(dailyGlycolPump => dailyGlycolPump.GlycolPump)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.GlycolPumpName);
    }
}
