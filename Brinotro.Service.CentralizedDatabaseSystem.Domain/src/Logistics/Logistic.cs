/*
 * Defines the Logistic lookup table of unique names that DailyLogistic entries reference by name
 * instead of by Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;

[Table("Logistic")]
[Index(nameof(Name),IsUnique = true)]
public class Logistic: IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyLogistic> DailyLogistics { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Logistic>().UseXminAsConcurrencyToken();

        // Name is the principal key and DailyLogistic.LogisticName the foreign key. Deleting a
        // Logistic cascades to all its daily entries. Renaming one must keep the entries' names in
        // step.
        modelBuilder.Entity<Logistic>().HasMany(logistic =>
            logistic.DailyLogistics).WithOne(dailLogistic => dailLogistic.Logistic).
            OnDelete(DeleteBehavior.Cascade).
            HasPrincipalKey(x => x.Name).HasForeignKey(x => x.LogisticName);;

    }
}
