/*
 * Maps a list of recipient email addresses to the Recipient table under an identity Id. The unique
 * index on RecipientType allows at most one row per type, so saving a second row of the same type
 * fails.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients
{
    [Table("Recipient")]
    [Index(nameof(RecipientType), IsUnique = true)]
    public class Recipient : IPosgresEntitiy
    {
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public string[] RecipientEmails { get; set; }
        public RecipientType RecipientType { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Makes PostgreSQL's xmin system column the row version, so saving over a row that
            // changed since it was read raises a concurrency conflict.
            modelBuilder.Entity<Recipient>()
        .Property(r => r.xmin)
        .IsRowVersion();
        }
    }
}
