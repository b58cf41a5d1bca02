/*
 * Master record for an LWP well head, unique by name, owning its daily parameter rows, which
 * reference it through LWPWellHeadName; xmin is its concurrency token.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    [Table("LWPWellHead")]
    [Index(nameof(Name), IsUnique = true)]
    public class LWPWellHead : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyLWPWellHeadParameter> DailyLWPWellHeads { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<LWPWellHead>()
                .UseXminAsConcurrencyToken();
            
            // Name is the principal key, so daily rows store the well head's name rather than its
            // Id. Deleting a well head cascades to all its daily rows.
            modelBuilder
                .Entity<LWPWellHead>()
                .HasMany(x => x.DailyLWPWellHeads)
                .WithOne(x => x.LWPWellHead)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey(x => x.Name)
                .HasForeignKey(x => x.LWPWellHeadName);
        }
    }
}
