/*
 * Builds a monthly production workbook for one well. It opens the well's file from an earlier
 * period and appends newly accepted well-test rows. It then saves the result into the month's
 * appendix folder, uploads a copy and records the outcome on the report receipt. The method
 * receives a DI scope, resolves its unit of work and services from it, and disposes the scope when
 * finished. Rows are read from the accepted well-test repository in pages of 100 and converted by
 * GetWellTestAsync. They are written below the data sheet's last used row and given the previous
 * row's style and highlighting. Failures are logged and stored on the receipt rather than
 * rethrown.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using ClosedXML.Excel;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Edm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.Report.Domain.Excels
{
    public partial class ExcelReportService : IExcelReportService
    {
        private async Task GenerateWellProductionResult(IServiceScope scopeService, ReportReceipt receipt, Guid referenceId, ExportToDatabaseQuery reportQuery)
        {
            // The scope passed in is disposed here, so the caller must not use it afterwards.
            // Every service resolved from it is valid only inside this block.
            using (scopeService)
            {
                try
                {

                    _logger.LogDebug("Generating report for ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", referenceId, reportQuery);

                    // Output folder is the configured root, then the start year, then "Appendix_"
                    // followed by the two-digit year and two-digit month of StartDate.
                    var folderPath = Path.Combine(_wellTestReportConfigurations.WellTestDatabaseFolder, $"{reportQuery.StartDate.Year}", $"Appendix_{reportQuery.StartDate:yy}{reportQuery.StartDate:MM}");
                    var monthName = reportQuery.StartDate.ToString("MMM", CultureInfo.InvariantCulture);

                    var wellName = FormatWellName(reportQuery.WellName);
                    // Checks run in order and the first match wins, so a name containing both "BU"
                    // and "HL" is typed "BU". Any name matching none of the three falls back to
                    // "LA". Contains is case-sensitive here.
                    var wellType = reportQuery.WellName.Contains("BU") ? "BU"
                        : reportQuery.WellName.Contains("HL") ? "HL"
                        : reportQuery.WellName.Contains("HM") ? "HM"
                        : "LA";

                    var previousFilePath = GetPreviousFilePath(reportQuery, wellName, 12);

                    _logger.LogInformation("Opening previous file WellName={WellName} FilePath={FilePath}.", wellName, previousFilePath);

                    // This exception is caught below, so the receipt ends up Failed with this
                    // message as its ErrorMessage.
                    if (string.IsNullOrEmpty(previousFilePath) || !File.Exists(previousFilePath))
                    {
                        throw new InvalidOperationException("Previous file not found, please upload the file in previous month folder.");
                    }

                    var workbook = new XLWorkbook(previousFilePath);

                    var dataSheetName = wellName + "DB";

                    var dataSheet = workbook.Worksheet(dataSheetName);
                    if (dataSheet == null)
                    {
                        dataSheet = workbook.AddWorksheet(dataSheetName);
                    }

                    // The row count is captured before any insertion. The existing last row then
                    // serves as the style template, and new data starts in column 1 of the row
                    // beneath it.
                    int lastRow = dataSheet.LastRowUsed().RowNumber();
                    var copyRow = dataSheet.Row(lastRow);
                    var pasteCell = dataSheet.Cell(lastRow + 1, 1);

                    var unitOfWork = scopeService.ServiceProvider.GetRequiredService<ICDSUnitOfWork>();
                    var centralizedDatabaseSystemService = scopeService.ServiceProvider.GetRequiredService<ICentralizedDatabaseSystemService>();

                    int pageSize = 100;
                    int totalRow = 0;
                    int currentPage = 0;

                    var acceptedWellTestValidations = new List<AcceptedWellTestValidation>();

                    // currentPage is used as a row offset and advances by pageSize each pass.
                    // Paging stops once a page returns fewer than 100 rows. For example, 250
                    // matches are fetched as 100, 100 and 50. An exact multiple such as 200 costs
                    // one extra query that returns 0 rows.
                    do
                    {
                        // The query is rebuilt on every pass so that each page applies the same
                        // filters before Skip and Take.
                        var query = unitOfWork.AcceptedWellTestValidationRepository.Get();

                        // The date filter applies only when a start is set and the end is strictly
                        // later. Both bounds are inclusive, and time of day is dropped by the
                        // conversion to Date.
                        if (reportQuery.StartDate > DateTime.MinValue && reportQuery.EndDate > reportQuery.StartDate)
                        {
                            var startDate = new Date(reportQuery.StartDate.Year, reportQuery.StartDate.Month, reportQuery.StartDate.Day);
                            var endDate = new Date(reportQuery.EndDate.Year, reportQuery.EndDate.Month, reportQuery.EndDate.Day);

                            query = query.Where(x => x.Date >= startDate && x.Date <= endDate);
                        }

                        if (!string.IsNullOrEmpty(reportQuery.WellName))
                        {
                            query = query.Where(x => x.WellName == reportQuery.WellName);
                        }

                        // Where, Where2 and OrderBy are dynamic LINQ expression strings, parsed at
                        // run time by System.Linq.Dynamic.Core.
                        if (!String.IsNullOrEmpty(reportQuery.Where))
                        {
                            query = query.Where(reportQuery?.Where);
                        }

                        if (!String.IsNullOrEmpty(reportQuery.Where2))
                        {
                            query = query.Where(reportQuery?.Where2);
                        }

                        if (!String.IsNullOrEmpty(reportQuery.OrderBy))
                        {
                            query = query.OrderBy(reportQuery?.OrderBy);
                        }

                        var pagedWellTestValidations = await query
                                .Skip(currentPage)
                                .Take(pageSize)
                                .ToCollectionAsync();

                        foreach (var item in pagedWellTestValidations)
                        {
                            acceptedWellTestValidations.Add(item);
                        }

                        totalRow = pagedWellTestValidations.Count;

                        currentPage += pageSize;
                    }
                    while (totalRow == pageSize);

                    // The data sheet and the original last row are passed along with the collected
                    // records, so row building can refer to what is already on the sheet.
                    var wellTestData = await GetWellTestAsync(acceptedWellTestValidations, wellType, reportQuery.WellName, dataSheet, lastRow, unitOfWork, centralizedDatabaseSystemService);

                    // InsertData writes the rows starting at pasteCell, downward from the row
                    // after the old last row.
                    pasteCell.InsertData(wellTestData.AsEnumerable());

                    // Copies the formatting of the former last row onto row lastRow + 1.
                    CopyCellStyle(copyRow, dataSheet.Row(lastRow + 1));

                    ApplyRowHighlighting(wellTestData, dataSheet, lastRow);

                    _logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

                    var outputFile = Path.Combine(folderPath, wellName + "_" + monthName + ".xlsx");

                    // A trailing separator is appended so that a sibling folder sharing the prefix
                    // (for example "Reports2" beside "Reports") does not pass. The check rejects
                    // any well name whose separators or ".." segments would resolve the output
                    // outside folderPath. The comparison ignores case.
                    var fullFolderPath = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folderPath)) + Path.DirectorySeparatorChar;
                    if (!Path.GetFullPath(outputFile).StartsWith(fullFolderPath, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidOperationException("Invalid well name for the output file.");
                    }

                    // The workbook is saved twice, once to disk and once to memory. The memory
                    // copy is the one uploaded.
                    workbook.SaveAs(outputFile);

                    _logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

                    using var stream = new MemoryStream();

                    workbook.SaveAs(stream);
                    // The position is rewound after writing so that the upload reads the stream
                    // from its start.
                    stream.Position = 0;

                    var uploadedFile = await _workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream), default);

                    _logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, uploadedFile?.Id);

                    var service = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                    // The receipt is marked Completed with a UTC completion time, and the uploaded
                    // file's id is stored on it.
                    receipt.FileId = uploadedFile.Id;
                    receipt.CompletedDateTime = DateTimeOffset.UtcNow;
                    receipt.Status = ReportGenerationStatus.Completed;

                    await service.UpdateAsync(receipt, receipt.Id);
                }
                catch (Exception error)
                {
                    _logger.LogError(error, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

                    var service = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                    receipt.Status = ReportGenerationStatus.Failed;
                    receipt.ErrorMessage = error.Message;

                    await service.UpdateAsync(receipt, receipt.Id);
                }
            }
        }
    }
}
