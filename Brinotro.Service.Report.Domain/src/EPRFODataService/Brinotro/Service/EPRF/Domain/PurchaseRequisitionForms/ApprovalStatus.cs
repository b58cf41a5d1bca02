/*
 * Ten approval states for a purchase requisition form, numbered 0 to 9; Canceled is 0 and so is
 * what an unset field holds.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public enum ApprovalStatus
    {
        Canceled,
        PendingForOIMApproval,
        OIMApproved,
        OIMRejected,
        PendingForOperationEngineerApproval,
        OperationEngineerApproved,
        OperationEngineerRejected,
        PendingForOperationManagerApproval,
        OperationManagerApproved,
        OperationManagerRejected
    }
}
