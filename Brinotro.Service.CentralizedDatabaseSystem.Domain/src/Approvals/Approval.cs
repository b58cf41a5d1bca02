/*
 * Records one approval or rejection of a report, linked to it by reference id and revision number,
 * with approver, remark and time.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;

public class Approval
{
    public Guid ReportReferenceId { get; set; }
    public string ApprovedBy { get; set; }
    public string? Remark { get; set; }
    public string ApproverPosition { get; set; }
    public DateTimeOffset ApprovedDateTime { get; set; }
    public string? FileName { get; set; }
    public int Revision { get; set; }
    public bool IsRejected { get; set; }
}
