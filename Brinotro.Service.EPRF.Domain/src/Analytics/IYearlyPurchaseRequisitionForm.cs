/*
 * Shared shape of the overall and per-department yearly analytic entities, so code can treat both
 * through one type.
 */
namespace Brinotro.Service.EPRF.Domain.Analytics;

public interface IYearlyPurchaseRequisitionForm
{
    public DateTime Date { get; set; }

    public AnalyticDetail CreatedDetail { get; set; }

    public AnalyticDetail RequiredDetail { get; set; }

    public AnalyticDetail TargetDeliveryDetail { get; set; }

    /// <summary>
    /// Both yearly entities store this collection and the monthly one as jsonb columns.
    /// </summary>
    public ICollection<DailyPurchaseRequisitionForm> DailyPurchaseRequisitionForms { get; set; }

    public ICollection<MonthlyPurchaseRequisitionForm> MonthlyPurchaseRequisitionForms { get; set; }

    public int Year { get; set; }
}
