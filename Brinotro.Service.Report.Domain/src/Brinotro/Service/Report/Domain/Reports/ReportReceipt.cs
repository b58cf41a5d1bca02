/*
 * Entity Framework entity that records one report generation run: its reference Guid, the produced
 * file's Id, its start and completion times, its status and any error text. ReferenceId has a
 * unique index, so two receipts cannot share one reference. The PostgreSQL xmin system column acts
 * as the optimistic concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Report.Domain.Reports;

[Table("ReportReceipt")]
[Index(nameof(ReferenceId), IsUnique = true)]
public class ReportReceipt : IPosgresEntitiy
{
	[Key]
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public long Id { get; set; }

	public Guid ReferenceId { get; set; }

	public Guid FileId { get; set; }

	public DateTimeOffset CreatedDateTime { get; set; }

	public DateTimeOffset CompletedDateTime { get; set; }

	public ReportGenerationStatus Status { get; set; }

	[StringLength(512)]
	public string ErrorMessage { get; set; }

	[ConcurrencyCheck]
	public uint xmin { get; set; }

    /// <summary>
    /// This method is static, so Entity Framework does not call it by itself; the context's own
    /// model setup has to invoke it for the xmin token to be configured.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ReportReceipt>().UseXminAsConcurrencyToken();
    }
}
