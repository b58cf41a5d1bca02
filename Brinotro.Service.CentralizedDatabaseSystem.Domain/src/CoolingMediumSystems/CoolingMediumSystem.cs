/*
 * Stores each cooling medium system once, under a name that is unique in table
 * CoolingMediumSystem. Daily rows link to a system through this name rather than through Id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems
{
    [Table("CoolingMediumSystem")]
    [Index(nameof(Name), IsUnique = true)]
    public class CoolingMediumSystem : IPosgresEntitiy
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyCoolingMediumSystem> DailyCoolingMediumSystems { get; set; }
        /// <summary>
        /// Maps the PostgreSQL system column xmin, so an update fails when the row changed after it
        /// was read.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<CoolingMediumSystem>().UseXminAsConcurrencyToken();

            // Name is the principal key here, so DailyCoolingMediumSystem.CoolingMediumSystemName
            // must equal a stored Name exactly. Deleting a system also deletes its daily rows.
            modelBuilder.Entity<CoolingMediumSystem>()
                .HasMany(coolingMediumSystem => coolingMediumSystem.DailyCoolingMediumSystems)
                .WithOne(dailyCoolingMediumSystem => dailyCoolingMediumSystem.CoolingMediumSystem)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey(x => x.Name)
                .HasForeignKey(x => x.CoolingMediumSystemName);
        }
    }
}
