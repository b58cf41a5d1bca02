/*
 * Three approval outcomes: Pending is 0, Approved 1, Rejected 2.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

public enum ApprovalStatus
{
    Pending,
    Approved,
    Rejected
}
