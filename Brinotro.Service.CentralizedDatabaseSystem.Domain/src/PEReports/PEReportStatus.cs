/*
 * Lists PE report review states; Pending is zero, the enum default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    public enum PEReportStatus
    {
        Pending,
        Rejected,
        Approved
    }
}
