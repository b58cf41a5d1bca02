/*
 * Pending is 0 and so the default, Rejected is 1 and Approved is 2.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    public enum PEReportStatus
    {
        Pending,
        Rejected,
        Approved
    }
}
