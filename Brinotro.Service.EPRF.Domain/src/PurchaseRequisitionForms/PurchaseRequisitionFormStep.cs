/*
 * Workflow steps in order, from InitialCreation through a submit step and a pending step for each
 * approval, then focal person assignment and Completed.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum PurchaseRequisitionFormStep
{
    InitialCreation,

    EndorsementSubmitForApproval,
    EndorsementPendingForApproval,

    OperationEngineerEvaluationForApproval,
    OperationEngineerEvaluationPendingForApproval,

    OperationManagerForApproval,
    OperationManagerPendingForApproval,

    FocalPersonAssignment,
    FocalPersonAssigned,

    Completed
}
