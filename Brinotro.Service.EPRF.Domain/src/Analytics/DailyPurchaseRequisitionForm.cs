/*
 * A daily analytic record adding nothing to AnalyticBase; the yearly entities keep lists of these
 * in jsonb columns.
 */
namespace Brinotro.Service.EPRF.Domain.Analytics;

public class DailyPurchaseRequisitionForm : AnalyticBase
{
    public DailyPurchaseRequisitionForm() { }
}
