/*
 * A monthly analytic record adding nothing to AnalyticBase, held in the yearly entities' jsonb
 * lists.
 */
namespace Brinotro.Service.EPRF.Domain.Analytics;

public class MonthlyPurchaseRequisitionForm : AnalyticBase
{
    public MonthlyPurchaseRequisitionForm() { }
}
