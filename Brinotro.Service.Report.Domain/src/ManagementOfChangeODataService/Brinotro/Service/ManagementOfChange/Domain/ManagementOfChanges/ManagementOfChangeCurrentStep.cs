/*
 * Eleven management of change steps, numbered 0 to 10; each approval stage has a submit step
 * followed by its pending step, ending at Completed.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

public enum ManagementOfChangeCurrentStep
{
    InitialCreation,
    RiskEvaluation,
    EndorsementSubmitForApproval,
    EndorsementPendingForApproval,
    AuthorisationAndApprovalSubmitForApproval,
    AuthorisationAndApprovalPendingForApproval,
    ExtensionSubmitForApproval,
    ExtensionPendingForApproval,
    CloseOutSubmitForApproval,
    CloseoutPendingForApproval,
    Completed
}
