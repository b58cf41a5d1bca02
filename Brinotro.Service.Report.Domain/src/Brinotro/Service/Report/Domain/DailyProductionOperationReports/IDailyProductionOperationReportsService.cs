/*
 * Declares one call that builds a daily production operations report from a template,
 * DPORTemplate.xlsx by default, with an optional file name, and returns a Guid.
 */
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

namespace Brinotro.Service.Report.Domain.DailyProductionOperationReports
{
    public interface IDailyProductionOperationReportsService
    {
        Task<Guid> GenerateAsync(DailyProductionOperationsReport dailyProductionOperationsReport, string templateFile = "DPORTemplate.xlsx", string fileName = null);
    }
}
