/*
 * Approvals and history for the endorsement stage, stored in the record's jsonb Endorsement
 * column; the history list starts empty, not null.
 */
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using System.Collections.Generic;

namespace Brinotro.Service.ManagementOfChange.Domain.Endorsements
{
    public class Endorsement
    {
        public ICollection<ManagerApproval> ManagerApprovals { get; set; }
        public ICollection<ApprovalHistory> ApprovalHistories { get; set; } = new List<ApprovalHistory>();
    }
}
