/*
 * Maps wells identified by Name and ties four kinds of monthly rows to a well through that name
 * rather than through Id. These are monthly reservoir, monthly well production, monthly well test
 * and total cumulative monthly reservoir rows. Every link cascades, so deleting a well deletes its
 * rows in all four tables. The model configuration also seeds twenty-three wells with fixed Ids.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    [Table("Well")]
    [Index(nameof(Name), IsUnique = true)]
    public class Well : IPosgresEntitiy
    {
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [StringLength(100)]
        public string? Name { get; set; }
        /// <summary>
        /// Each collection is filled from the rows whose WellName equals this well's Name.
        /// </summary>
        public ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }

        public ICollection<MonthlyWellProduction> MonthlyWellProductions { get; set; }
        public ICollection<MonthlyWellTest> MonthlyWellTests { get; set; }

        public  ICollection<TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs { get; set; }

        /// <summary>
        /// Serves as the row version, backed by PostgreSQL's xmin and set up in the model
        /// configuration.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Well>()
                .UseXminAsConcurrencyToken();
            // MonthlyReservoir rows reference the well by WellName; the same rows also point at a
            // ProductionZone through their zone name.
            modelBuilder.Entity<Well>()
            .HasMany(x => x.MonthlyReservoirs)
            .WithOne(x => x.Well)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.WellName)
            .OnDelete(DeleteBehavior.Cascade);
            // Monthly well production rows are matched by WellName and removed along with the
            // well.
            modelBuilder.Entity<Well>()
            .HasMany(x => x.MonthlyWellProductions)
            .WithOne(x => x.Well)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.WellName)
            .OnDelete(DeleteBehavior.Cascade);

            // Monthly well test rows are matched the same way and are also deleted along with the
            // well.
            modelBuilder.Entity<Well>()
            .HasMany(x => x.MonthlyWellTests)
            .WithOne(x => x.Well)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.WellName)
            .OnDelete(DeleteBehavior.Cascade);


            // The validation on total cumulative rows rewrites WellName to the stored spelling
            // before saving, so the name matches exactly.
            modelBuilder.Entity<Well>()
            .HasMany(x => x.TotalCumulativeMonthlyReservoirs)
            .WithOne(x => x.Well)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.WellName)
            .OnDelete(DeleteBehavior.Cascade);


            // HasData needs explicit keys, so the counter numbers the seeds 1 to 23 in listed
            // order. HL1 to HL12 get 1 to 12, HM1 to HM5 get 13 to 17, LA1 to LA3 get 18 to 20,
            // and BU1ST1, BU2 and BU3 get 21 to 23. Inserting or reordering entries shifts the Ids
            // of later rows in the next migration.
            var wellIdCounter = 0;
            // The seeded names are upper case and lookups compare upper-cased names, so input in
            // any casing maps onto them.
            modelBuilder.Entity<Well>().HasData(
                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL1")
                   },
                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL2")
                   },

                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL3")
                   },

                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL4")
                   },

                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL5")
                   },

                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL6")
                   },

                   new Well
                   {
                       Id = ++wellIdCounter,
                       Name = ("HL7")
                   },
              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HL8")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HL9")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HL10")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HL11")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HL12")
              },
              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HM1")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HM2")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HM3")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HM4")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("HM5")
              },
              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("LA1")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("LA2")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("LA3")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("BU1ST1")
              },

              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("BU2")
              },
              new Well
              {
                  Id = ++wellIdCounter,
                  Name = ("BU3")
              })
           ;
        }
    }
}
