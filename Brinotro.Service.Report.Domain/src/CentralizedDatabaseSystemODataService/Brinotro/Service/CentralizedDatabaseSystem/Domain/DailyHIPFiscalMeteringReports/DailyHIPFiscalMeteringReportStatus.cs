/*
 * Report states numbered from 0: Initial, Modified and Approved, so an unset value reads as
 * Initial.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports
{
    public enum DailyHIPFiscalMeteringReportStatus
    {
        Initial,
        Modified,
        Approved,
    }
}
