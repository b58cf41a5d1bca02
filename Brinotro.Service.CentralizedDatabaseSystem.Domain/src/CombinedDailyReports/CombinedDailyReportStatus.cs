/*
 * Review states of a combined daily report; Pending is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

public enum CombinedDailyReportStatus
{
    Pending,
    Rejected,
    Approved
}
