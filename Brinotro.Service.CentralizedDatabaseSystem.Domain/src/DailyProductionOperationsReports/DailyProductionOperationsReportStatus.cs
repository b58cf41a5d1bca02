/*
 * States of a daily production operations report; Pending is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

public enum DailyProductionOperationsReportStatus
{
    Pending,
    Rejected,
    Approved
}
