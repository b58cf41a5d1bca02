/*
 * Entity holding a list of recipient email addresses for daily production operations reports,
 * stored as a PostgreSQL array column. The static OnModelCreating registers xmin as the row's
 * concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

[Table("DailyProductionOperationsReportRecipient")]
public class DailyProductionOperationsReportRecipient : IPosgresEntitiy<long>
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    public string[]? RecipientEmails { get; set; }

    #region Concurrency

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyProductionOperationsReportRecipient>()
                .UseXminAsConcurrencyToken();
    }

    #endregion Concurrency
}
