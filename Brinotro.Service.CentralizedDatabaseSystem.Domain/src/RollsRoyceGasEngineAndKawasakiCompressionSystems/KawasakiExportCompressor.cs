/*
 * Maps a Kawasaki export compressor, identified by a unique Name, to a PostgreSQL table and links
 * it to its daily records through that name rather than the numeric Id.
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
    [Table("KawasakiExportCompressor")]
    [Index(nameof(Name), IsUnique = true)]
    public class KawasakiExportCompressor : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        public ICollection<DailyKawasakiExportCompressor> DailyKawasakiExportCompressors { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Uses the xmin system column as concurrency token, so a save carrying a stale xmin
            // fails.
            modelBuilder.Entity<KawasakiExportCompressor>()
                .UseXminAsConcurrencyToken();
            // Daily rows store the compressor's Name in KawasakiExportCompressorName, and the
            // unique Name index backs that key; deleting a compressor deletes its daily rows
            // through the cascade.
            modelBuilder.Entity<KawasakiExportCompressor>()
                        .HasMany(kawasakiExportCompressor => kawasakiExportCompressor.DailyKawasakiExportCompressors)
                        .WithOne(dailyKawasakiExportCompressor => dailyKawasakiExportCompressor.KawasakiExportCompressor)
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasPrincipalKey(x => x.Name)
                        .HasForeignKey(x => x.KawasakiExportCompressorName);
        }
    }
}
