/*
 * Lists the workflow steps, statuses and fields used to classify operation instructions.
 */
namespace Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
/// <summary>
/// Steps have implicit values from 0 to 5 in the order they are declared.
/// </summary>
public enum OperationInstructionCurrentStep
{
    InitialCreation,
    EndorsementSubmitForApproval,
    EndorsementPendingForApproval,
    ApprovalSubmitForApproval,
    ApprovalPendingForApproval,
    Completed
}
/// <summary>
/// Each status value is its explicit number, not its position: Approved is 4 even though it is
/// listed second.
/// </summary>
public enum OperationInstructionStatus
{
    New = 0,
    Approved = 4,
    Rejected = 5,
    Closed = 6,
    PendingForApproval = 1,
    Completed = 2,
    Deleted = 3
}
public enum OperationInstructionField
{
    HIP,
    LWP,
    SK10
}
