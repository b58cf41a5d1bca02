/*
 * One entry in an approval trail: when and by whom an action was taken, the manager approvals at
 * that point, and an optional report reference.
 */
using System;
using System.Collections.Generic;

namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public class ApprovalHistory
    {
        public DateTime Date { get; set; }
        public ApprovalAction ApprovalAction { get; set; }
        public string ActionBy { get; set; }
        public ICollection<ManagerApproval> ManagerApprovals { get; set; }
        public Guid? ReportReferenceId { get; set; }
    }
}
