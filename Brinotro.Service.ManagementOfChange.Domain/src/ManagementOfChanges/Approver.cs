/*
 * One approver's contact details, signature and comment, plus a nullable approval status and date,
 * so either may be absent.
 */
using System;

namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public class Approver
    {
        public string Comment { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Designation { get; set; }
        public string Department { get; set; }
        public string Signature { get; set; }
        public ApprovalStatus? ApprovalStatus { get; set; }
        public DateTimeOffset? Date { get; set; }
    }
}
