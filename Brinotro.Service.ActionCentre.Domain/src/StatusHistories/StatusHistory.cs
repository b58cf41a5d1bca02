/*
 * Maps a StatusHistory table row with a record's identifiers, step, status and a JSON copy of the
 * source object; the static OnModelCreating takes effect only when model setup calls it.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.ActionCentre.Domain.StatusHistories
{
    [Table("StatusHistory")]
    public class StatusHistory : IPosgresEntitiy
    {
        public long Id { get; set; }
        public long RecordId { get; set; }
        /// <summary>
        /// The date column type keeps no time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public string? RecordNo { get; set; }
        public string? Type { get; set; }
        public string? Title { get; set; }
        public string? Originator { get; set; }
        public string? Requestor { get; set; }
        public DateTimeOffset RequestedDate { get; set; }
        public string? CurrentStep { get; set; }
        public string? Status { get; set; }
        public string? StatusBy { get; set; }
        public DateTimeOffset StatusDateTime { get; set; }
        public string? OriginalObjectJson { get; set; }

        /// <summary>
        /// PostgreSQL's xmin changes on each row update, so a save from a stale read fails rather
        /// than overwrites.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<StatusHistory>().HasIndex(sh => sh.Date);
            // Serves lookups by RecordId, or by RecordId with Type.
            modelBuilder.Entity<StatusHistory>().HasIndex(sh => new { sh.RecordId, sh.Type });
            modelBuilder.Entity<StatusHistory>().UseXminAsConcurrencyToken();
        }
    }
}
