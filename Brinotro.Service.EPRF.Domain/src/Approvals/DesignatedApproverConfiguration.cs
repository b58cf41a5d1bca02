/*
 * Maps the table that holds the email lists for the three approver roles, with optimistic
 * concurrency based on PostgreSQL's row version.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.EPRF.Domain.Approvals
{
    [Table("DesignatedApproverConfiguration")]
    public class DesignatedApproverConfiguration: IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// xmin is PostgreSQL's system row-version column. Because it is the concurrency token, an
        /// update based on a stale copy of the row fails instead of overwriting newer data.
        /// </summary>
        public uint xmin { get; set; }
        public string[] OffshoreInstallationManagers { get; set; }
        public string[] OperationEngineers { get; set; }
        public string[] OperationManagers { get; set; }

        /// <summary>
        /// This method is static, so it takes effect only when the context's model building calls
        /// it.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DesignatedApproverConfiguration>().UseXminAsConcurrencyToken();
        }
    }
}
