/*
 * Approval states: Canceled, then a pending, approved and rejected state for each approval level.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum ApprovalStatus
{
    /// <summary>
    /// Values are implicit from order, starting at 0, so inserting or reordering members changes
    /// every later value.
    /// </summary>
    Canceled,

    PendingForOIMApproval,
    OIMApproved,
    OIMRejected,

    PendingForOperationEngineerApproval,
    OperationEngineerApproved,
    OperationEngineerRejected,

    PendingForOperationManagerApproval,
    OperationManagerApproved,
    OperationManagerRejected,
}
