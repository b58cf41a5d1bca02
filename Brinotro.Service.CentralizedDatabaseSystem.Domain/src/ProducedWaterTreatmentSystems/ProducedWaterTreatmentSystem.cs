/*
 * Lists each produced water treatment unit once under a unique Name. Its daily rows are linked on
 * Name rather than Id, so they refer to the unit by its text name. Deleting a unit cascades to all
 * of its daily rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;

[Table("ProducedWaterTreatmentSystem")]
[Index(nameof(Name), IsUnique = true)]
public class ProducedWaterTreatmentSystem : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }
    public ICollection<DailyProducedWaterTreatmentSystem>? DailyProducedWaterTreatmentSystems { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static new void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The xmin row version makes concurrent edits of the same unit fail rather than overwrite
        // each other.
        modelBuilder.Entity<ProducedWaterTreatmentSystem>()
            .UseXminAsConcurrencyToken();

        modelBuilder.Entity<ProducedWaterTreatmentSystem>()
            .HasMany(x => x.DailyProducedWaterTreatmentSystems)
            .WithOne(x => x.ProducedWaterTreatmentSystem)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.ProducedWaterTreatmentSystemName);
    }
}
