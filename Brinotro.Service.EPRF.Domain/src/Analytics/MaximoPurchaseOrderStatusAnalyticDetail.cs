/*
 * Pairs a MaximoStatus value with an integer count for that status.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.Analytics;

public class MaximoPurchaseOrderStatusAnalyticDetail
{
    public MaximoStatus Status { get; set; }

    public int Count { get; set; }
}
