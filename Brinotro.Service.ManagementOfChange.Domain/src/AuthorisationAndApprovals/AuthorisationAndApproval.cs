using System;
using System.Collections.Generic;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

namespace Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals
{
    /// <summary>
    /// Authorisation and approval stage stored as jsonb. ReportReferenceId stays Guid.Empty until
    /// ManagementOfChangeHandler has the report generated; the history list starts empty like the
    /// endorsement's.
    /// </summary>
    public class AuthorisationAndApproval
    {
        public ICollection<ManagerApproval> ManagerApprovals { get; set; }
        public Guid ReportReferenceId { get; set; }
        public ICollection<ApprovalHistory> ApprovalHistories { get; set; } = new List<ApprovalHistory>();
    }
}
