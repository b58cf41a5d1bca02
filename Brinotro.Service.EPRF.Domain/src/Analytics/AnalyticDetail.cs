/*
 * Gives the shape of one jsonb analytics breakdown: a total count, a count of items past their
 * required date, and lists of counts per status, per Maximo purchase order status and per approval
 * status.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.Analytics
{
    public class AnalyticDetail
    {
        public int Count { get; set; }
        public int ExceedRequiredDateCount { get; set; }
        /// <summary>
        /// These lists start empty rather than null, so code can add to them without a null check.
        /// </summary>
        public ICollection<AnalyticDetailStatus> Statuses { get; set; } = new List<AnalyticDetailStatus>();
        public ICollection<MaximoPurchaseOrderStatusAnalyticDetail> MaximoStatuses { get; set; } = new List<MaximoPurchaseOrderStatusAnalyticDetail>();
        public ICollection<AnalyticDetailApprovalStatus> ApprovalStatuses { get; set; } = new List<AnalyticDetailApprovalStatus>();
    }

    public class AnalyticDetailApprovalStatus
    {
        public ApprovalStatus ApprovalStatus { get; set; }
        public int Count { get; set; }
    }
    public class AnalyticDetailStatus
    {
        public Status Status { get; set; }
        public int Count { get; set; }
    }
}
