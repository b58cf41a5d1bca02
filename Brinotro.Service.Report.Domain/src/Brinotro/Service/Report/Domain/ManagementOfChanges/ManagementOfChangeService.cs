/*
 * Produces PDF reports for change records and operation-instruction records. Each method names the
 * file from the record's number and places it in a per-creation-year subfolder of a configured
 * root, creating that folder. It then hands the record and template to the Excel report service
 * and returns only the reference id from its result.
 */
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.Report.Domain.ManagementOfChanges;

/// <summary>
/// Builds PDF reports from spreadsheet templates and returns the reference id from the Excel
/// report service.
/// </summary>
public class ManagementOfChangeService(IOptions<ReportConfigurations> reportConfigurations, IExcelReportService excelReportService) : IManagementOfChangeService
{
    /// <summary>
    /// The configuration value is read once, when the service is constructed.
    /// </summary>
    private readonly ReportConfigurations reportConfigurations = reportConfigurations.Value;
    private readonly IExcelReportService excelReportService = excelReportService;

    public async Task<Guid> GenerateMOCReportAsync(ManagementOfChangeRecord data, string templateFile = "MOCTemplate.xlsx", string fileName = null)
    {
        // The file name comes from the record number; for example, record 42 gives "MOC 42.pdf".
        fileName = "MOC " + data.RecordNumber + ".pdf";
        string savePath = this.reportConfigurations.ManagementOfChangeReportPath;
        // With no configured root, savePath stays null or empty and is passed on as is, and no
        // folder is created.
        if (!string.IsNullOrEmpty(savePath))
        {
            // For example, record 42 resolves to <root>/MOC YEAR <creation year>/MOC 42.pdf.
            savePath = Path.Combine(savePath, $"MOC YEAR {data.CreatedDateTime.Year}");
            // CreateDirectory makes any missing folders and does nothing if they already exist.
            Directory.CreateDirectory(savePath);
            savePath = Path.Combine(savePath, fileName);
        }
        // Requests PDF output with no stream result; only referenceId is taken from the returned
        // tuple.
        return (await this.excelReportService.GenerateReportAsync(data, templateFile, null, false, savePath, ExportFileFormat.Pdf, true, true, returnResultInStream: false, fileName)).referenceId;
    }

    public async Task<Guid> GenerateOIReportAsync(OperationInstructionRecord data, string templateFile = "OITemplate.xlsx", string fileName = null)
    {
        // Same scheme as the MOC report; for example, instruction 7 gives "OI 7.pdf" under "OI
        // YEAR <creation year>".
        fileName = "OI " + data.OperationInstructionNo + ".pdf";
        string savePath = this.reportConfigurations.OperationInstructionReportPath;
        if (!string.IsNullOrEmpty(savePath))
        {
            savePath = Path.Combine(savePath, $"OI YEAR {data.CreatedDateTime.Year}");
            Directory.CreateDirectory(savePath);
            savePath = Path.Combine(savePath, fileName);
        }
        return (await this.excelReportService.GenerateReportAsync(data, templateFile, null, false, savePath, ExportFileFormat.Pdf, true, true, returnResultInStream: false, fileName)).referenceId;
    }
}
