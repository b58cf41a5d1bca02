/*
 * Declares one call that builds a combined daily report from a template,
 * CombinedDailyReportTemplate.xlsx by default, and returns a Guid.
 */
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace Brinotro.Service.Report.Domain.CombinedDailyReports
{
    public interface ICombinedDailyReportService
    {
        Task<Guid> GenerateAsync(CombinedDailyReport combinedDailyReport, string templateFile = "CombinedDailyReportTemplate.xlsx", string fileName = null);
    }
}
