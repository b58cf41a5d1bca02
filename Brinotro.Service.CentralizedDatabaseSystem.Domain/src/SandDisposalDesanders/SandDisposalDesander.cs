/*
 * Defines the desander master table, with one row per unique name, and the one-to-many link from a
 * desander to its daily sand disposal records. That link is keyed by name rather than by Id.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;

[Table("SandDisposalDesander")]
[Index(nameof(Name), IsUnique = true)]
public class SandDisposalDesander : IPosgresEntitiy
{
    [Key,DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    //*Navigation property*
    public ICollection<DailySandDisposalDesander> DailySandDisposalDesanders { get; set; }

    [ConcurrencyCheck]

    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SandDisposalDesander>().UseXminAsConcurrencyToken();
        // Name is the principal key, so daily rows reference a desander by its name. Deleting a
        // desander cascades to all of its daily rows.
        modelBuilder.Entity<SandDisposalDesander>()
            .HasMany(sandDisposalDesander => sandDisposalDesander.DailySandDisposalDesanders)
            .WithOne(dailySandDisposalDesander => dailySandDisposalDesander.SandDisposalDesander)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.SandDisposalDesanderName);
    }
}
