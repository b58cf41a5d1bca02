/*
 * Report generation states; an unset value defaults to InProgress, numbered zero.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.Report.Domain.Reports
{
    public enum ReportGenerationStatus
    {
        InProgress,
        Completed,
        Failed
    }
}
