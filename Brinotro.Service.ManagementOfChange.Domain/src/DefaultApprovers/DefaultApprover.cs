/*
 * Entity row holding arrays of line-manager and approving-authority entries, keyed by a
 * database-generated Id, with PostgreSQL's xmin system column used as the concurrency token so
 * that conflicting saves are detected.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers
{
    [Table("DefaultApprover")]
    public class DefaultApprover : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public uint xmin { get; set; }
        public string[] LineManagers { get; set; }
        public string[] ApprovingAuthorities { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DefaultApprover>().UseXminAsConcurrencyToken();
        }
    }
}
