/*
 * States of a daily fiscal metering report; Initial is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

public enum DailyHIPFiscalMeteringReportStatus
{
    Initial,
    Modified,
    Approved
}
