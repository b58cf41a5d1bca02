/*
 * Six operation instruction steps numbered 0 to 5, each approval stage a submit step then a
 * pending step.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;

public enum OperationInstructionCurrentStep
{
    InitialCreation,
    EndorsementSubmitForApproval,
    EndorsementPendingForApproval,
    ApprovalSubmitForApproval,
    ApprovalPendingForApproval,
    Completed
}
