/*
 * Offers two POST actions that forward to the Excel report service: one takes a daily fiscal
 * metering query and the other exports a monthly metering report object. Each returns the
 * service's Guid task unawaited.
 */
using System.Net;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.Report.Controllers;

/// <summary>
/// Metering reports the CDS service asks for when a daily HIP fiscal metering report is approved.
/// </summary>
public class DailyHIPFiscalMeteringReportController : ODataControllerBase
{
    private readonly IExcelReportService _excelReportService;

    public DailyHIPFiscalMeteringReportController(IExcelReportService excelReportService)
    {
        _excelReportService = excelReportService;
    }

    [HttpPost("Generate")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> GenerateAsync([FromQuery] string templateKey, [FromBody] DailyHIPFiscalMeteringReportQuery reportQuery)
    {
        // templateKey is forwarded as given, including null, because this action supplies no
        // default.
        return _excelReportService.GenerateHIPFiscalMeteringReportAsync(reportQuery, templateKey);
    }

    [HttpPost("ExportMonthlyHIPMeteringReport")]
    [ProducesResponseType(typeof(Guid), (int)HttpStatusCode.OK)]
    public Task<Guid> ExportMonthlyHIPMeteringReportAsync([FromQuery] string templateKey, [FromBody] MonthlyHelangLayangMeteringReport reportData)
    {
        // Here a missing templateKey falls back to MonthlyHIPMeteringReportTemplate.xlsx, so the
        // same query name behaves differently between the two actions.
        return _excelReportService.ExportMonthlyHIPMeteringReportAsync(reportData, templateKey ?? "MonthlyHIPMeteringReportTemplate.xlsx");
    }
}
