/*
 * Master record for an HIP well head, unique by name, owning its daily parameter rows, which
 * reference it through HIPWellHeadName; xmin is its concurrency token.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    [Table("HIPWellHead")]
    [Index(nameof(Name), IsUnique = true)]
    public class HIPWellHead : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyHIPWellHeadParameter> DailyHIPWellHeads { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<HIPWellHead>()
                .UseXminAsConcurrencyToken();

            // Name is the principal key, so daily rows store the well head's name rather than its
            // Id. Deleting a well head cascades to all its daily rows.
            modelBuilder
                .Entity<HIPWellHead>()
                .HasMany(x => x.DailyHIPWellHeads)
                .WithOne(x => x.HIPWellHead)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey(x => x.Name)
                .HasForeignKey(x => x.HIPWellHeadName);
        }
    }
}
