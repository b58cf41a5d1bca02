/*
 * Contract for computing analytic data and for reading the yearly records for a given year, either
 * per department or overall.
 */
namespace Brinotro.Service.EPRF.Domain.Analytics;

public interface IAnalyticService
{
    /// <summary>
    /// Because dates is a params array, callers may pass zero, one or many dates.
    /// </summary>
    void CalculateAnalyticData(string? departmentCode = null, params DateTime[] dates);

    Task<List<YearlyDepartmentPurchaseRequisitionForm>> GetYearlyDepartmentPurchaseRequisitionFormsAsync(int year);

    Task<YearlyPurchaseRequisitionForm> GetYearlyPurchaseRequisitionFormAsync(int year);
}
