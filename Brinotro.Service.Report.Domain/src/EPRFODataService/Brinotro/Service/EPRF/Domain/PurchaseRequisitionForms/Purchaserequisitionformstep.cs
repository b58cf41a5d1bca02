/*
 * Ten purchase requisition form steps, numbered 0 to 9 from InitialCreation to Completed;
 * inserting a member shifts every later stored value.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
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
}
