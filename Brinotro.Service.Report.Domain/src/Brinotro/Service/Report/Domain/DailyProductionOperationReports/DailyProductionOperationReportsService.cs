/*
 * Builds the output path for a daily production operations report, then asks the Excel report
 * service to render that report as a PDF and returns the new report id. When a report folder is
 * configured, the file goes under a year folder and then a month folder, both created if absent.
 * Without a configured folder, no file name is passed on.
 */
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using Microsoft.Extensions.Options;
using System;
using System.IO;
using System.Threading.Tasks;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

namespace Brinotro.Service.Report.Domain.DailyProductionOperationReports;

public class DailyProductionOperationReportsService : IDailyProductionOperationReportsService
{
    private readonly ReportConfigurations reportConfigurations;
    private readonly IExcelReportService excelReportService;

    public DailyProductionOperationReportsService(IOptions<ReportConfigurations> reportConfigurations,
        IExcelReportService excelReportService)
    {
        this.reportConfigurations = reportConfigurations.Value;
        this.excelReportService = excelReportService;
    }

    public async Task<Guid> GenerateAsync(DailyProductionOperationsReport dailyProductionOperationsReport,
        string templateFile = "DPORTemplate.xlsx", string fileName = default)
    {
        var folder = reportConfigurations.DailyProductionOperationReportPath;
        if (!string.IsNullOrEmpty(folder))
        {
            folder = Path.Combine(folder, $"{dailyProductionOperationsReport.DateUI:yyyy}");
            // The "y" specifier gives the year without century. For March 2024 under an English
            // culture this yields "DPOR_2403 MAR" after upper-casing.
            folder = Path.Combine(folder, $"DPOR_{dailyProductionOperationsReport.DateUI:yMM MMM}".ToUpper());
            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(folder);    

            if (string.IsNullOrEmpty(fileName))
            {
                // Revision 0 adds no suffix. For example, revision 2 on 2024-03-05 gives
                // "240305_SK10 Daily Production Operations Report Rev 2.pdf".
                var revision = dailyProductionOperationsReport.Revision == 0
                    ? string.Empty
                    : $" Rev {dailyProductionOperationsReport.Revision}";
                fileName = Path.Combine(folder,
                    $"{dailyProductionOperationsReport.DateUI:yyMMdd}_SK10 Daily Production Operations Report{revision}.pdf");
            }
            else
            {
                // A caller-supplied name is placed in the dated folder, but Path.Combine returns
                // it unchanged if it is a rooted path.
                fileName = Path.Combine(folder,fileName);
            }
        }
        else
        {
            // With no configured folder, any caller-supplied file name is also dropped.
            fileName = null;
        }

        (Guid reportId, _) = await this.excelReportService
            .GenerateReportAsync(dailyProductionOperationsReport, templateFile, fileName: fileName,
                exportFileFormat: ExportFileFormat.Pdf);
        return reportId;
    }
}
