/*
 * Three report generation states: InProgress is 0 and so the default, Completed is 1 and Failed is
 * 2.
 */
namespace Brinotro.Service.Report.Domain.Reports
{
    public enum ReportGenerationStatus
    {
        InProgress,
        Completed,
        Failed
    }
}
