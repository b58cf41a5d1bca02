/*
 * Maps one daily HIP fiscal metering report to a PostgreSQL row. Each date and revision pair has
 * its own row. The gas metering, mass component, oil metering and gas chromatography sections are
 * stored as jsonb columns, and so are the approval and the evaluation. OnModelCreating has to run
 * during model building so that Npgsql treats xmin as the concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using Microsoft.EntityFrameworkCore;
using DailyGasMetering = Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.DailyGasMetering;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

/// <summary>
/// The unique Date and Revision index allows at most one row per revision of a day. The other two
/// indexes cover filtering by date with status, and by the latest flag.
/// </summary>
[Table(nameof(DailyHIPFiscalMeteringReport))]
[Index(nameof(Date), nameof(Revision), IsUnique = true)]
[Index(nameof(Date), nameof(Status))]
[Index(nameof(IsLatest))]
public class DailyHIPFiscalMeteringReport : IPosgresEntitiy
{
  [Key]
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public long Id { get; set; }

  [Column(TypeName = "jsonb")]
  public HIPMeteringReportApproval? Approval { get; set; }

  [Column(TypeName = "jsonb")]
  public Evaluation? Evaluation { get; set; }

  [StringLength(500)]
  public string? Remark { get; set; }

  [Column(TypeName = "date")]
  public DateTime Date { get; set; }

  public int Revision { get; set; }

  [Column(TypeName = "timestamp with time zone")]
  public DateTimeOffset LastUpdatedDateTime { get; set; }

  public DailyHIPFiscalMeteringReportStatus Status { get; set; }

  public bool IsLatest { get; set; }

  /// <summary>
  /// Maps PostgreSQL's xmin system column, which changes whenever the row is updated. If a save
  /// carries an xmin that no longer matches the row, the update hits no row and EF Core reports a
  /// concurrency conflict.
  /// </summary>
  [ConcurrencyCheck]
  public uint xmin { get; set; }
  [Column(TypeName = "jsonb")]
  public DailyGasMetering? DailyGasMetering { get; set; }
  [Column(TypeName = "jsonb")]
  public MassComponentDataSection? DailyMassComponentData { get; set; }
  [Column(TypeName = "jsonb")]
  public DailyOilMetering? DailyOilMetering { get; set; }
  [Column(TypeName = "jsonb")]
  public DailyGasChromatographyAnalysis? DailyGasChromatographyAnalysis { get; set; }

  /// <summary>
  /// Foreign key for ApprovedHIPLabReport. It is null when no lab report is linked.
  /// </summary>
  public long? ApprovedHIPLabReportId { get; set; }

  public HIPLabReport? ApprovedHIPLabReport { get; set; }
  public static void OnModelCreating(ModelBuilder modelBuilder)
  {
    // npgsql
    modelBuilder.Entity<DailyHIPFiscalMeteringReport>()
    .UseXminAsConcurrencyToken();
  }
}
