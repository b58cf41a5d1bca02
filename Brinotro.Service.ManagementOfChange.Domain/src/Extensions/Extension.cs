/*
 * Extension entries kept in the record's jsonb Extensions list. Each entry pairs its number,
 * extended duration, review date and approver names with manager approvals and a history. Each
 * history entry copies those four values as they stood when that approval action was taken.
 */
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.ManagementOfChange.Domain.Extensions
{
    public class Extension
    {
        public int ExtensionNo { get; set; }
        public int DurationExtended { get; set; }
        public DateTimeOffset ReviewDate { get; set; }
        public string ApproverNameColection { get; set; }
        public ICollection<ManagerApproval> ManagerApprovals { get; set; }
        public ICollection<ExtensionApprovalHistory> ApprovalHistories { get; set; }
    }

    public class ExtensionApprovalHistory : ApprovalHistory
    {
        public int ExtensionNo { get; set; }
        public int DurationExtended { get; set; }
        public DateTimeOffset ReviewDate { get; set; }
        public string ApproverNameColection { get; set; }
    }
}
