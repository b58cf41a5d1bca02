/*
 * Names the states an operation instruction can be in.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    public enum OperationInstructionStatus
    {
        New,
        PendingForApproval,
        Completed,
        Deleted,
        /// <summary>
        /// Approved is 4, after Deleted, because values are numbered by declaration order.
        /// </summary>
        Approved,
        Rejected,
        Closed,
    }
}
