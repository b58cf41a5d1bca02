/*
 * Master record for a wellstream cooler, identified by a unique name and owning the daily cooler
 * rows that reference it by that name; xmin serves as its concurrency token.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// سیستم خنک‌کننده جریان چاه
    /// </summary>
    [Table("WellStreamCooler")]
    [Index(nameof(Name), IsUnique = true)]
    public class WellStreamCooler : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; } // نام سیستم خنک‌کننده جریان چاه

        public ICollection<DailyWellStreamCooler> DailyWellStreamCoolers { get; set; } // داده‌های روزانه مرتبط با سیستم خنک‌کننده جریان چاه

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder
                .Entity<WellStreamCooler>()
                .UseXminAsConcurrencyToken();

            // Daily rows point at Name rather than Id, so Name acts as an alternate key. Deleting
            // a cooler cascades to all its daily rows.
            modelBuilder
                .Entity<WellStreamCooler>()
                .HasMany(wellStreamCooler => wellStreamCooler.DailyWellStreamCoolers)
                .WithOne(dailyWellStreamCooler => dailyWellStreamCooler.WellStreamCooler)
                .OnDelete(DeleteBehavior.Cascade)
                .HasPrincipalKey(x => x.Name)
                .HasForeignKey(x => x.WellStreamCoolerName);
        }
    }
}
