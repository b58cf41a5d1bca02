using System.Data;
using System.Globalization;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WellTestValidations;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using ClosedXML.Excel;
using ClosedXML.Report;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Client;
using static System.String;

namespace Brinotro.Service.Report.Domain.Excels;

/// <summary>
/// Members that IExcelReportService and the other ExcelReportService pieces call but that did not
/// ship; written from their callers.
/// </summary>
public partial class ExcelReportService : IExcelReportService
{
    /// <summary>
    /// The monthly Helang/Layang metering workbook, from data the CDS service assembles; a copy goes
    /// to MonthlyHelangLayangMeteringReportPath, e.g. "MONTHLY HIP METERING REPORT MAR 2024.xlsx".
    /// </summary>
    public async Task<Guid> ExportMonthlyHIPMeteringReportAsync(MonthlyHelangLayangMeteringReport data, string templateFile = "MonthlyHIPMeteringReportTemplate.xlsx", string fileName = null)
    {
        var name = $"MONTHLY HIP METERING REPORT {data.Date:MMM yyyy}".ToUpper() + ".xlsx";
        string copyToPath = this._reportConfigurations.MonthlyHelangLayangMeteringReportPath;
        if (!IsNullOrEmpty(copyToPath))
        {
            Directory.CreateDirectory(copyToPath);
            copyToPath = Path.Combine(copyToPath, name);
        }
        var (referenceId, _) = await GenerateReportAsync(data, templateFile, copyToPath: copyToPath, fileName: fileName ?? name);
        return referenceId;
    }

    /// <summary>
    /// Appends one well's accepted tests to its well test database workbook; the work runs in the
    /// background (.5 GenerateWellProductionResult) and the receipt tells the outcome.
    /// </summary>
    public async Task<Guid> ExportToDatabaseAsync(ExportToDatabaseQuery reportQuery)
    {
        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Exporting to database WellName={WellName} ReferenceId={ReferenceId}.", reportQuery.WellName, referenceId);

        var receipt = await this._genericService.InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        var scopeService = this._serviceProvider.CreateScope();

        var task = Task.Run(() => GenerateWellProductionResult(scopeService, receipt, referenceId, reportQuery));

        return referenceId;
    }

    /// <summary>
    /// Builds one workbook per template listed under templateKey in ReportTemplateConfigurations from
    /// the CDS DailyHIPFiscalMeteringReport (with its approved HIP lab report), uploads each, copies
    /// the fiscal ones to DailyHIPFiscalMeteringReportPath and the others to DailyHIPMeteringReportPath,
    /// and sends the file ids back to CDS, each keyed by the report's Evaluation field named after its
    /// template: "HIPGasMeteringReportTemplate.xlsx" gives "HIPGasMeteringReportWorkspaceFileId".
    /// </summary>
    public async Task ProcessHIPFiscalMeteringReportAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery, ReportReceipt receipt)
    {
        var referenceId = receipt.ReferenceId;

        try
        {
            this._logger.LogDebug("Generating report for TemplateKey={TemplateKey} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateKey, referenceId, reportQuery);

            if (this._reportTemplateConfigurations.Templates == null || !this._reportTemplateConfigurations.Templates.TryGetValue(templateKey, out var templates))
            {
                throw new InvalidOperationException($"No templates are configured for {templateKey}.");
            }

            var id = reportQuery.Id;
            var data = (await (this._cDSUnitOfWork.DailyHIPFiscalMeteringReportRepository.Get().Where(x => x.Id == id) as DataServiceQuery<DailyHIPFiscalMeteringReport>).ExecuteAsync()).FirstOrDefault()
                ?? throw new InvalidOperationException($"DailyHIPFiscalMeteringReport {id} was not found.");

            if (data.ApprovedHIPLabReportId != null)
            {
                var hipLabReportId = data.ApprovedHIPLabReportId.Value;
                data.ApprovedHIPLabReport = (await (this._cDSUnitOfWork.HIPLabReportRepository.Get().Where(x => x.Id == hipLabReportId) as DataServiceQuery<HIPLabReport>).ExecuteAsync()).FirstOrDefault();
            }

            var revision = data.Revision != 0 ? $" Rev {data.Revision}" : string.Empty;
            var fileIds = new Dictionary<string, Guid>();

            foreach (var templateFile in templates)
            {
                Guid templateFileId = await this._workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);

                using var file = await this._workspaceService.DownloadAsync(templateFileId);

                await using var templateStream = new MemoryStream();
                await file.Stream.CopyToAsync(templateStream);

                this._logger.LogInformation("Start generating report. TemplateFile={TemplateFile} ReferenceId={ReferenceId}", templateFile, referenceId);

                await using var stream = GenerateReport(data, templateStream);

                var reportName = Path.GetFileNameWithoutExtension(templateFile).Replace("Template", string.Empty);
                var fileName = $"{reportName} {new DateTime(data.Date.Year, data.Date.Month, data.Date.Day):ddMMyy}{revision}.xlsx";

                // The copy is written first: the upload's request content closes the stream.
                var folder = templateFile.Contains("Fiscal", StringComparison.OrdinalIgnoreCase)
                    ? this._reportConfigurations.DailyHIPFiscalMeteringReportPath
                    : this._reportConfigurations.DailyHIPMeteringReportPath;
                if (!IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                    await UploadAsync(stream, Path.Combine(folder, fileName));
                }

                var workspaceFile = await this._workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream, fileName));
                fileIds[reportName + "WorkspaceFileId"] = workspaceFile.Id;

                this._logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, workspaceFile.Id);
            }

            await this._centralizedDatabaseSystemService.UpdateReportFileIdAsync(id, fileIds);

            receipt.FileId = fileIds.Values.FirstOrDefault();
            receipt.CompletedDateTime = DateTime.UtcNow;
            receipt.Status = ReportGenerationStatus.Completed;

            await this._genericService.UpdateAsync(receipt, receipt.Id);
        }
        catch (Exception exception)
        {
            this._logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

            receipt.Status = ReportGenerationStatus.Failed;
            receipt.ErrorMessage = exception.Message;

            await this._genericService.UpdateAsync(receipt, receipt.Id);
        }
    }

    /// <summary>
    /// The monthly well test summary: each accepted test goes to the list of its well (property
    /// "HL1s" for "HL-1", "LA2RDs" for "LA-2RD"), with the choke mode read from the HIP (HL, HM, BU)
    /// or LWP (LA) wellhead parameters. Month and Year are those of the earliest test.
    /// </summary>
    private async Task<WellTestValidationSummary> GetWellTestValidationSummaryAsync(ICollection<AcceptedWellTestValidation> acceptedWellTestValidations, ICDSUnitOfWork unitOfWork)
    {
        var summary = new WellTestValidationSummary();

        var first = acceptedWellTestValidations.OrderBy(x => x.Date).FirstOrDefault();
        if (first != null)
        {
            var firstDate = new DateTime(first.Date.Year, first.Date.Month, first.Date.Day);
            summary.Month = firstDate.ToString("MMMM", CultureInfo.InvariantCulture);
            summary.Year = firstDate.Year;
        }

        foreach (var acceptedWellTestValidation in acceptedWellTestValidations.OrderBy(x => x.Date))
        {
            var wellName = acceptedWellTestValidation.WellName ?? string.Empty;
            var list = typeof(WellTestValidationSummary).GetProperty(FormatWellName(wellName) + "s")?.GetValue(summary) as ICollection<AcceptedWellTestValidationSummary>;
            if (list == null)
            {
                this._logger.LogWarning("No summary list for WellName={WellName}.", wellName);
                continue;
            }

            var wellType = wellName.StartsWith("LA", StringComparison.OrdinalIgnoreCase) ? "LWP" : "HIP";
            list.Add(await GetAcceptedWellTestValidationSummaryAsync(acceptedWellTestValidation, wellType, unitOfWork));
        }

        return summary;
    }

    /// <summary>
    /// After generation: test dates show as dates and the measured values with two decimals.
    /// </summary>
    private static void WellTestValidationSummaryCellStyle(XLTemplate template)
    {
        foreach (var worksheet in template.Workbook.Worksheets)
        {
            foreach (var cell in worksheet.CellsUsed())
            {
                if (cell.HasFormula) continue;

                if (cell.DataType == XLDataType.DateTime)
                {
                    cell.Style.DateFormat.Format = "dd-MMM-yy";
                }
                else if (cell.DataType == XLDataType.Number && cell.GetDouble() % 1 != 0)
                {
                    cell.Style.NumberFormat.Format = "0.00";
                }
            }
        }
    }

    /// <summary>
    /// Well name as used in sheet and file names: without the dash, e.g. "HL-11ST1" gives "HL11ST1".
    /// </summary>
    private static string FormatWellName(string wellName)
    {
        return (wellName ?? string.Empty).Replace("-", string.Empty).Trim();
    }

    /// <summary>
    /// The most recent earlier month's workbook of the well, looking back at most monthsToLookBack
    /// months from the query's start: &lt;WellTestDatabaseFolder&gt;/yyyy/Appendix_yyMM/&lt;well&gt;_MMM.xlsx.
    /// Null when none exists.
    /// </summary>
    private string GetPreviousFilePath(ExportToDatabaseQuery reportQuery, string wellName, int monthsToLookBack)
    {
        for (var month = 1; month <= monthsToLookBack; month++)
        {
            var date = reportQuery.StartDate.AddMonths(-month);
            var path = Path.Combine(this._wellTestReportConfigurations.WellTestDatabaseFolder, $"{date.Year}", $"Appendix_{date:yy}{date:MM}",
                wellName + "_" + date.ToString("MMM", CultureInfo.InvariantCulture) + ".xlsx");
            if (File.Exists(path))
            {
                return path;
            }
        }

        return null;
    }

    /// <summary>
    /// Gives each cell of the target row the style of the same column's cell in the source row.
    /// </summary>
    private static void CopyCellStyle(IXLRow source, IXLRow target)
    {
        foreach (var cell in source.CellsUsed(XLCellsUsedOptions.All))
        {
            target.Cell(cell.Address.ColumnNumber).Style = cell.Style;
        }
    }

    /// <summary>
    /// Marks the appended rows that carry a remark (the test's note) with a light yellow fill, so
    /// they stand out from the earlier rows of the sheet.
    /// </summary>
    private static void ApplyRowHighlighting(DataTable wellTestData, IXLWorksheet worksheet, int lastRow)
    {
        if (!wellTestData.Columns.Contains("Remark")) return;

        for (var index = 0; index < wellTestData.Rows.Count; index++)
        {
            if (wellTestData.Rows[index]["Remark"] is string remark && !IsNullOrWhiteSpace(remark))
            {
                worksheet.Range(lastRow + 1 + index, 1, lastRow + 1 + index, wellTestData.Columns.Count).Style.Fill.BackgroundColor = XLColor.LightYellow;
            }
        }
    }
}
