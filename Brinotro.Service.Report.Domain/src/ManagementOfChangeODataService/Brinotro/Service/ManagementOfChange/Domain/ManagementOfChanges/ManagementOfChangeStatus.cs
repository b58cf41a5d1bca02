/*
 * Eleven change statuses numbered 0 to 10 in declaration order, so New is 0 and Draft 10.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

public enum ManagementOfChangeStatus
{
    New,
    Pending,
    Extension,
    ClosedOut,
    Deleted,
    Approved,
    Rejected,
    PendingForCloseOut,
    PendingForAuthorityApproval,
	PendingForLineManagerApproval,
    Draft
}
