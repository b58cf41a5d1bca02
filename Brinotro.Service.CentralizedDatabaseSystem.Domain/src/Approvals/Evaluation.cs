/*
 * Tracks a report's latest evaluation: when it happened, who reviewed it, remarks grouped by
 * revision, and optional ids of three workspace files.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;

public class Evaluation
{
    public DateTimeOffset LastEvaluateDateTime { get; set; }
    /// <summary>
    /// Starts as an empty array, not null.
    /// </summary>
    public string[] ReviewedBy { get; set; } = [];
    public ICollection<RevisionRemark> Remark { get; set; } = new List<RevisionRemark>();
    public Guid? HIPMeteringFiscalReportWorkspaceFileId { get; set; }
    public Guid? HIPGasMeteringReportWorkspaceFileId { get; set; }
    public Guid? HIPCondensateMeteringReportWorkspaceFileId { get; set; }
}
