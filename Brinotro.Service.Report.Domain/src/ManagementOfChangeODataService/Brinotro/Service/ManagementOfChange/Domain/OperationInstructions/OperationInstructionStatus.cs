/*
 * Seven operation instruction statuses numbered 0 to 6; New is the default 0.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;

public enum OperationInstructionStatus
{
    New,
    PendingForApproval,
    Completed,
    Deleted,
    Approved,
    Rejected,
    Closed
}
