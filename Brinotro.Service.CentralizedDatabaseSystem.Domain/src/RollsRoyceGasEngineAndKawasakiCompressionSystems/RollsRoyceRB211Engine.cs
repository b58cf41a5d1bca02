/*
 * Maps an RB211 engine with a unique Name to a PostgreSQL table and links two kinds of daily
 * records to it by that name, each removed with the engine through a cascade delete.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    [Table("RollsRoyceRB211Engine")]
    [Index(nameof(Name), IsUnique = true)]
    public class RollsRoyceRB211Engine : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines { get; set; }
        public ICollection<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A save carrying a stale xmin value fails instead of overwriting the row.
            modelBuilder.Entity<RollsRoyceRB211Engine>()
                .UseXminAsConcurrencyToken();
            // Daily engine rows refer to the engine through RollsRoyceRB211EngineName holding its
            // Name, not its Id.
            modelBuilder.Entity<RollsRoyceRB211Engine>()
                .HasMany(kawasakiExportCompressor => kawasakiExportCompressor.DailyRollsRoyceRB211Engines)
                        .WithOne(dailyRollsRoyceRB211Engine => dailyRollsRoyceRB211Engine.RollsRoyceRB211Engine)
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasPrincipalKey(x => x.Name)
                        .HasForeignKey(x => x.RollsRoyceRB211EngineName);
            // The monitoring rows use the same name key; the monitoring handler matches that
            // stored name against "A" and "B" to choose a tag, so other names get no tag there.
            modelBuilder.Entity<RollsRoyceRB211Engine>()
                        .HasMany(e => e.DailyRollsRoyceRB211EngineAdditionalParamMonitorings)
                        .WithOne(e => e.RollsRoyceRB211Engine)
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasPrincipalKey(x => x.Name)
                        .HasForeignKey(x => x.RollsRoyceRB211EngineName);
        }
    }
}
