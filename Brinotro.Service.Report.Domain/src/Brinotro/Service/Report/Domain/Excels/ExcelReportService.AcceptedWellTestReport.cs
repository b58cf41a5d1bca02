/*
 * Builds an accepted well test Excel report from a template held in the workspace. Each call reads
 * accepted well test validations in pages of 100, narrowed by the query's optional date range and
 * its runtime filter and sort strings, and gathers them into one list. It then turns the list into
 * a summary, fills and styles the template, and saves the workbook both to a configured folder and
 * to the uploads workspace. The receipt is then marked Completed or Failed. The passed-in scope is
 * disposed when the call ends, so services resolved from it are only valid inside Generate.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WellTestValidations;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using ClosedXML.Excel;
using ClosedXML.Report;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Edm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;

namespace Brinotro.Service.Report.Domain.Excels;

public partial class ExcelReportService : IExcelReportService
{
    public async Task Generate(IServiceScope scopeService, Guid referenceId, string templateFile, AcceptedWellTestReportQuery reportQuery, ReportReceipt receipt)
    {
        // The scope also stays reachable in the catch block, which resolves the receipt service
        // from it to record a failure.
        using var scope = scopeService;
        try
        {
            _logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

            var templateFileId = await _workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);
            var response = await _workspaceService.DownloadAsync(templateFileId);

            using var stream = new MemoryStream();
            await response.Stream.CopyToAsync(stream);

            // The stream is rewound after the copy so the template reads the workbook from the
            // beginning rather than from the end.
            stream.Position = 0;

            var template = new XLTemplate(stream);
            template.Workbook.Author = CentralizedDatabaseSystem;

            var unitOfWork = scopeService.ServiceProvider.GetRequiredService<ICDSUnitOfWork>();

            int pageSize = 100;
            int count = 0;
            // Despite its name, page is a row offset for Skip that grows by pageSize, e.g. 0, 100,
            // 200. If the third page returns 37 rows, the loop stops with 237 rows collected.
            int page = 0;
            var lists = new List<AcceptedWellTestValidation>();
            do
            {
                // The query is rebuilt from the repository on every pass, so each page gets the
                // same filters and ordering before Skip and Take.
                var acceptedWellTestValidations = unitOfWork.AcceptedWellTestValidationRepository.Get();

                // The date filter applies only when a start date is set and the end is strictly
                // after it, so equal dates mean no date filter. Both dates are cut to the day and
                // both ends are inclusive.
                if (reportQuery.StartDate > DateTime.MinValue && reportQuery.EndDate > reportQuery.StartDate)
                {
                    var startDate = new Date(reportQuery.StartDate.Year, reportQuery.StartDate.Month, reportQuery.StartDate.Day);
                    var endDate = new Date(reportQuery.EndDate.Year, reportQuery.EndDate.Month, reportQuery.EndDate.Day);
                    acceptedWellTestValidations = acceptedWellTestValidations
                        .Where(x => x.Date >= startDate
                            && x.Date <= endDate);
                }

                // Where and Where2 are parsed as Dynamic LINQ expressions at runtime. An invalid
                // expression throws, and the catch then marks the receipt Failed.
                if (!string.IsNullOrEmpty(reportQuery.Where))
                {
                    acceptedWellTestValidations = acceptedWellTestValidations.Where(reportQuery?.Where);
                }

                if (!string.IsNullOrEmpty(reportQuery.Where2))
                {
                    acceptedWellTestValidations = acceptedWellTestValidations.Where(reportQuery?.Where2);
                }

                if (!string.IsNullOrEmpty(reportQuery.OrderBy))
                {
                    acceptedWellTestValidations = acceptedWellTestValidations.OrderBy(reportQuery?.OrderBy);
                }

                var wellTestValidations = await acceptedWellTestValidations.Skip(page).Take(pageSize).ToCollectionAsync();
                count = wellTestValidations.Count;

                foreach (var acceptedWellTestValidation in wellTestValidations)
                {
                    lists.Add(acceptedWellTestValidation);
                }

                page = page + pageSize;

                // A short page ends the loop. When the total is an exact multiple of 100, one
                // extra query returns zero rows and ends it.
                if (count != pageSize)
                {
                    break;
                }
            } while (true);

            // The summary covers every collected row and must be added as a template variable
            // before Generate expands the template.
            var wellTestValidationSummary = await GetWellTestValidationSummaryAsync(lists, unitOfWork);

            template.AddVariable(wellTestValidationSummary);

            _logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);
            template.Generate();
            // Styling runs after Generate because the filled cells exist only once the template
            // has been expanded.
            WellTestValidationSummaryCellStyle(template);
            _logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

            // The file name is built from the start date's abbreviated month and two-digit year,
            // e.g. WellTest Summary_Mar24.xlsx.
            var filePath = Path.Combine(_wellTestReportConfigurations.WellTestSummaryFolder, $"WellTest Summary_{reportQuery.StartDate:MMM}{reportQuery.StartDate:yy}.xlsx");
            template.SaveAs(filePath);

            using var resultStream = new MemoryStream();
            // A second save writes to memory for the upload, and the rewind that follows lets the
            // upload read from the start.
            template.SaveAs(resultStream);
            resultStream.Position = 0;

            var workspaceFile = await _workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(resultStream));
            _logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, workspaceFile?.Id);

            var receiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();
            // The receipt gets the uploaded file's id and the Completed status only after the
            // upload has returned.
            receipt.FileId = workspaceFile.Id;
            receipt.CompletedDateTime = DateTime.UtcNow;
            receipt.Status = ReportGenerationStatus.Completed;

            await receiptService.UpdateAsync(receipt, receipt.Id);
        }
        catch (Exception ex)
        {
            // The exception is logged and recorded on the receipt but not rethrown, so the
            // caller's awaited task finishes normally.
            _logger.LogError(ex, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

            var receiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

            receipt.Status = ReportGenerationStatus.Failed;
            receipt.ErrorMessage = ex.Message;

            await receiptService.UpdateAsync(receipt, receipt.Id);
        }
    }
}
