/*
 * Status values: Pending is 0 and so the default, Rejected is 1 and Approved is 2.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    public enum CombinedDailyReportStatus
    {
        Pending,
        Rejected,
        Approved
    }
}
