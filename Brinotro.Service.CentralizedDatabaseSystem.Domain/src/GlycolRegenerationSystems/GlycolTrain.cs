/*
 * Holds the master list of glycol trains, each with a unique name; DailyGlycolTrain creates a row
 * here when a daily record arrives with an unknown name. OnModelCreating links daily rows by Name
 * rather than Id, uses xmin for concurrency, and cascades deletes to a train's daily rows.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

[Table("GlycolTrain")]
[Index(nameof(Name), IsUnique = true)]
public class GlycolTrain : IPosgresEntitiy, IEntity
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyGlycolTrain> DailyGlycoTrains { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<GlycolTrain>()
          .UseXminAsConcurrencyToken();

        modelBuilder.Entity<GlycolTrain>()
            .HasMany(glycolTrain => glycolTrain.DailyGlycoTrains)
            .WithOne(dailyGlycolTrain => dailyGlycolTrain.GlycolTrain)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.GlycolTrainName);
    }
}
