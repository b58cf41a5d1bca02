/*
 * Generator entity whose unique Name, not its Id, is the key that daily power rows point to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    [Table("PowerGenerator")]
    [Index(nameof(Name), IsUnique = true)]
    public class PowerGenerator : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistributions { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<PowerGenerator>()
                .UseXminAsConcurrencyToken();

            // PowerGeneratorName references Name, so renaming a generator changes the key those
            // rows use. Cascade delete removes a generator's daily rows along with it, and the
            // unique index on Name makes Name usable as the principal key.
            modelBuilder.Entity<PowerGenerator>()
                .HasMany(powerGenerator => powerGenerator.DailyPowerGenerationAndDistributions)
                .WithOne(dailyPowerGenerationAndDistribution => dailyPowerGenerationAndDistribution.PowerGenerator)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey(x => x.Name)
                .HasForeignKey(x => x.PowerGeneratorName);
        }
    }
}
