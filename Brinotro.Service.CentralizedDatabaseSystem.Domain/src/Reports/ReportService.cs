/*
 * Forwards report requests to the report API client, adds a fixed template name for each report
 * kind, and returns the identifier that the client produces.
 */
using System;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports;

public class ReportService : IReportService
{
    private readonly IReportAPIClient reportAPIClient;

    /// <summary>
    /// These names are passed to the client as they are; the daily name has no extension, while the
    /// monthly one ends in .xlsx.
    /// </summary>
    private const string HIPFiscalMeteringReportTemplate= "DailyHIPFiscalMeteringReportTemplate";
    private const string MonthlyHIPMeteringReportTemplate= "MonthlyHIPMeteringReportTemplate.xlsx";

    public ReportService(IReportAPIClient reportAPIClient)
    {
        this.reportAPIClient = reportAPIClient;
    }


    public Task<Guid> GenerateHIPFiscalMeteringReportAsync(DailyHIPFiscalMeteringReportQuery reportQuery, CancellationToken cancellationToken = default)
    {
      // The client's task is returned without being awaited, so any failure shows up when the
      // caller awaits the returned task.
      return  reportAPIClient.DailyHIPFiscalMeteringReport_GenerateAsync(HIPFiscalMeteringReportTemplate, reportQuery, cancellationToken);
    }

    public Task<Guid> GenerateMonthlyHelangLayangMeteringReportAsync(MonthlyHelangLayangMeteringReport report, CancellationToken cancellationToken = default)
    {
      return  reportAPIClient.ExportMonthlyHIPMeteringReportAsync(MonthlyHIPMeteringReportTemplate, report, cancellationToken);
    }
}
