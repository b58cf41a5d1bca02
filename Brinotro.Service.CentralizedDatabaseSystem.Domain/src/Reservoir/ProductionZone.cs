/*
 * Maps reservoir production zones identified by Name. Monthly reservoir rows and monthly reservoir
 * production rows link to a zone through that name rather than through Id. The model configuration
 * also seeds sixteen zones with fixed Ids.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    [Table("ProductionZone")]
    [Index(nameof(Name), IsUnique = true)]
    public class ProductionZone : IPosgresEntitiy
    {
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [StringLength(100)]
        public string? Name { get; set; }
        public ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }
        public ICollection<MonthlyReservoirProduction> MonthlyReservoirProductions { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ProductionZone>()
                .UseXminAsConcurrencyToken();
            // MonthlyReservoir rows point here by ProductionZoneName, and deleting a zone deletes
            // them.
            modelBuilder.Entity<ProductionZone>()
            .HasMany(x => x.MonthlyReservoirs)
            .WithOne(x => x.ProductionZone)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.ProductionZoneName)
            .OnDelete(DeleteBehavior.Cascade);

            // MonthlyReservoirProduction rows point here by ReservoirName, which their validation
            // aligns with Name; they are also deleted along with the zone.
            modelBuilder.Entity<ProductionZone>()
            .HasMany(x => x.MonthlyReservoirProductions)
            .WithOne(x => x.ProductionZone)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.ReservoirName)
            .OnDelete(DeleteBehavior.Cascade);

            // HasData needs explicit keys, so the counter numbers the seeds 1 to 16 in listed
            // order, with B as 1 and C as 16. Inserting or reordering entries shifts the Ids of
            // later rows in the next migration.
            var productionZoneIdCounter = 0;
            // Mixed-case names such as P2c and Eu are matched case-insensitively by the production
            // row validation.
            modelBuilder.Entity<ProductionZone>().HasData(
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("B")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("CD")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("EL")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("P2c")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("F")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("G")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("P1")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("P1a")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("Eu")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("H")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("I")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("Z1")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("Z2")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("Z3")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("Z4")
},
new ProductionZone
{
    Id = ++productionZoneIdCounter,
    Name = ("C")
}
           );
        }
    }
}
