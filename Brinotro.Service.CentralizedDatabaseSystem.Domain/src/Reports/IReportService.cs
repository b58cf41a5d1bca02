/*
 * Contract for starting the two report generations: daily HIP fiscal metering from a query, and
 * monthly Helang Layang metering from a report object. Each returns a Guid and takes an optional
 * cancellation token.
 */
using CentralizedDatabaseSystemODataService.Brinotro.Service.Report.Domain.Reports;
using System;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports
{
    public interface IReportService
    {
        Task<Guid> GenerateHIPFiscalMeteringReportAsync(DailyHIPFiscalMeteringReportQuery reportQuery, CancellationToken cancellationToken = default);
        Task<Guid> GenerateMonthlyHelangLayangMeteringReportAsync(MonthlyHelangLayangMeteringReport report, CancellationToken cancellationToken = default);
    }
}
