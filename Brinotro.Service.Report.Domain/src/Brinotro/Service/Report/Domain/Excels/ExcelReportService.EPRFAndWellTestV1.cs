using System.Diagnostics;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.PurchaseRequisitionForms;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WellTestValidations;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using ClosedXML.Report;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using System.Linq.Dynamic.Core;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

namespace Brinotro.Service.Report.Domain.Excels;

public partial class ExcelReportService : IExcelReportService {
    public async Task GenerateEPRFAsync(
        string templateFile,
        EPRFReportQuery reportQuery,
        ReportReceipt receipt) {

        var referenceId = receipt.Id;

        var scopeService = _serviceProvider.CreateScope();

        try {
            _logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

            var templateFileId = await _workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);
            var file = await _workspaceService.DownloadAsync(templateFileId);

            await using var templateStream = new MemoryStream();

            await file.Stream.CopyToAsync(templateStream);
            templateStream.Position = 0;

            var template = new XLTemplate(templateStream);
            template.Workbook.Author = CentralizedDatabaseSystem;

            var purchaseRequisitionFormUnitOfWork = scopeService.ServiceProvider.GetRequiredService<IEPRFUnitOfWork>();

            var top = 100;
            var skip = 0;
            var offset = 0;
            var includeCount = true;

            var purchaseRequisitionForms = new List<PurchaseRequisitionForm>();

            do {
                var model = purchaseRequisitionFormUnitOfWork.PurchaseRequisitionFormRepository.Get();

                if (reportQuery.DepartmentCodes?.Any() == true) {
                    IEnumerable<string> codes = reportQuery.DepartmentCodes;
                    model = model.Where(x => x.DepartmentCodes.Any(code => codes.Contains(code)));
                }

                if (!string.IsNullOrEmpty(reportQuery.Where)) {
                    model = model.Where(reportQuery?.Where);
                }

                if (!string.IsNullOrEmpty(reportQuery.Where2)) {
                    model = model.Where(reportQuery?.Where2);
                }

                if (!string.IsNullOrEmpty(reportQuery.OrderBy)) {
                    model = model.OrderBy(reportQuery?.OrderBy);
                }

                var request = model.Skip(offset).Take(top) as DataServiceQuery<PurchaseRequisitionForm>;

                if (includeCount) {
                    request = request.IncludeCount();
                }

                var response = (QueryOperationResponse<PurchaseRequisitionForm>) await request.ExecuteAsync();

                if (includeCount) {
                    var count = response.Count;
                }

                foreach (var purchaseRequisitionForm in response) {
                    purchaseRequisitionForms.Add(purchaseRequisitionForm);
                }

                offset += top;
            } while (skip == top);

            template.AddVariable("PurchaseRequisitionForms", purchaseRequisitionForms);

            _logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

            template.Generate();

            _logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

            await using var result = new MemoryStream();

            template.SaveAs(result);
            result.Position = 0;

            var uploadedFile = await _workspaceService.UploadAsync(UploadsWorkspace, new WorkspaceAPI.FileParameter(result));
            _logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, uploadedFile?.Id);

            var reportReceiptService = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();
            receipt.FileId = uploadedFile.Id;
            receipt.CompletedDateTime = DateTime.UtcNow;
            receipt.Status = ReportGenerationStatus.Completed;
            await reportReceiptService.UpdateAsync(receipt, receipt.Id);
        } catch (Exception exception) {
            _logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

            var reportReceiptService = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();
            receipt.Status = ReportGenerationStatus.Failed;
            receipt.ErrorMessage = exception.Message;
            await reportReceiptService.UpdateAsync(receipt, receipt.Id);
        } finally {
            scopeService.Dispose();
        }
    }

#if WELL_TEST_VALIDATION_V1
    // Another schema version of the accepted well test report (DataYear/DataMonth/Properties,
    // WellTestValidationRepository); the current one is Generate (ExcelReportService.AcceptedWellTestReport.cs) with the helpers in
    // ExcelReportService.AcceptedWellTestSummary.cs and ExcelReportService.LastWHSP.cs.
    private async Task<decimal?> GetWHSPAsync(
        ICDSUnitOfWork unitOfWork,
        string wellName,
        Date dataDate) {
        var wellTestValidationAggregate = await unitOfWork.WellTestValidationRepository.GetAll()
            .Where(x => x.WellName == wellName && x.DataMonth == dataDate.Month && x.DataYear == dataDate.Year)
            .SelectMany(x => x.Properties)
            .Select(x => new {
                x.PropertyCode,
                x.Hour,
                x.Value
            }).ToListAsync();

        var wellHead = wellTestValidationAggregate.FirstOrDefault(x => x.PropertyCode == CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.PropertyCode.PUMP);

        if (wellHead?.Hour == null || wellHead.Hour == 0) {
            return null;
        }

        var whsp = (decimal?) 0;

        for (int i = 1; i <= wellHead.Hour; i++) {
            var grossHourly = wellHead?.Value ?? 0 / 24;

            var totalWHSP = grossHourly;

            whsp += totalWHSP;
        }

        return whsp;
    }

    private async Task<decimal> GetDHGPAsync(ICentralizedDatabaseSystemService cdsService,
        string wellName,
        AcceptedWellTestValidation data,
        bool isFirst = true) {

        var totalDHGP = (decimal) 0;

        if (data == null) {
            return totalDHGP;
        }

        Debug.Assert(data.FloatStart != null, "data.FloatStart != null");
        Debug.Assert(data.Hour != null, "data.Hour != null");
        Debug.Assert(data.HighInterval1Start != null, "data.HighInterval1Start != null");
        Debug.Assert(data.StaticStart != null, "data.StaticStart != null");

        var ts = data.FloatStart.Value.ToString("H:mm");
        var tempStart = DateTime.ParseExact(ts, "H:mm", null);
        var start = new TimeSpan(tempStart.Hour, tempStart.Minute, tempStart.Second);

        var ts1 = data.HighInterval1Start.Value.ToString("H:mm");
        var tempStart1 = DateTime.ParseExact(ts1, "H:mm", null);
        var start1 = new TimeSpan(tempStart1.Hour, tempStart1.Minute, tempStart1.Second);

        var differenceTime = start1.Subtract(start);

        var diffInHour = differenceTime.TotalHours;

        var wellTestValidation = await _unitOfWork.WellTestValidationRepository.Where(x => 
            x.WellName == wellName && 
            x.DataMonth == data.DataMonth &&
            x.DataYearAndWeek == data.DataYearAndWeek && 
            x.DataDate == data.DataDate
            ).FirstOrDefaultAsync();

        var ending = data.Hour;

        return 0;
    }

    private async Task<AcceptedWellTestValidation> GetLastAcceptedWellTestValidationAsync(
        ICDSUnitOfWork unitOfWork,
        string wellName,
        Date dataDate) =>
        await unitOfWork.AcceptedWellTestValidationRepository.GetAll()
            .Where(x =>
                x.WellName == wellName &&
                x.DataYear == dataDate.Year &&
                x.DataDate == dataDate.Day
            )
            .Include(x => x.Properties)
            .OrderByDescending(x => x.DataYearAndWeek)
            .FirstOrDefaultAsync();

    public async Task GenerateAcceptedWellTestReportAsync(
        string templateFile,
        AcceptedWellTestReportQuery reportQuery,
        ReportReceipt receipt) {

        var referenceId = receipt.Id;

        var scopeService = _serviceProvider.CreateScope();

        try {
            var cdsService = scopeService.ServiceProvider.GetService<ICentralizedDatabaseSystemService>();

            _logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

            var templateFileId = await _workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);
            var file = await _workspaceService.DownloadAsync(templateFileId);

            await using var templateStream = new MemoryStream();

            await file.Stream.CopyToAsync(templateStream);
            templateStream.Position = 0;

            var template = new XLTemplate(templateStream);
            template.Workbook.Author = CentralizedDatabaseSystem;

            var cdsUnitOfWork = scopeService.ServiceProvider.GetRequiredService<ICDSUnitOfWork>();

            var top = 100;
            var skip = 0;
            var metadata = 0;
            var includeCount = true;

            var acceptedWellTestValidations = new List<AcceptedWellTestValidation>();

            do {
                var model = cdsUnitOfWork.AcceptedWellTestValidationRepository.GetAll();

                if (reportQuery.DepartmentCodes?.Any() == true) {
                    var departmentCodes = reportQuery.DepartmentCodes;
                    model = model.Where(x => x.Op != null && x.Gfields != null && departmentCodes.Contains(x.Op) && departmentCodes.Contains(x.Gfields));
                }

                if (!string.IsNullOrEmpty(reportQuery.Where)) {
                    model = model.Where(reportQuery.Where);
                }

                if (!string.IsNullOrEmpty(reportQuery.Where2)) {
                    model = model.Where(reportQuery.Where2);
                }

                if (!string.IsNullOrEmpty(reportQuery.CdsOrderBy)) {
                    model = model.OrderBy(reportQuery.CdsOrderBy);
                }

                var request = model.Skip(metadata).Take(top) as DataServiceQuery<AcceptedWellTestValidation>;

                if (includeCount) {
                    request.IncludeCount();
                }

                var response = (QueryOperationResponse<AcceptedWellTestValidation>) await request.ExecuteAsync();

                if (includeCount) {
                    var count = response.Count;
                }

                foreach (var acceptedWellTestValidation in response) {
                    acceptedWellTestValidations.Add(acceptedWellTestValidation);
                }

                metadata += top;
            } while (skip == top);

            var wells = acceptedWellTestValidations.GroupBy(x => x.WellName).ToList();

            var dataSource = new List<WellTestValidationSummary>();

            foreach (var well in wells) {
                var firstCumulativeValidationDate = well.OrderBy(x => x.DataYearAndWeek).FirstOrDefault();

                if (firstCumulativeValidationDate == null) {
                    continue;
                }

                var currentCumulativeValidationDate = well.MaxBy(x => x.DataYearAndWeek);

                if (currentCumulativeValidationDate == null) {
                    continue;
                }

                    var dataDate = new Date((int) currentCumulativeValidationDate.DataYear, (int) currentCumulativeValidationDate.DataMonth, (int) currentCumulativeValidationDate.DataDate);

                    var lastAcceptedWellTestValidation = await GetLastAcceptedWellTestValidationAsync(cdsUnitOfWork, well.Key, dataDate);

                    var whsp = await GetWHSPAsync(cdsUnitOfWork, well.Key, dataDate);
                    var dhgp = await GetDHGPAsync(cdsService, well.Key, lastAcceptedWellTestValidation);

            var wellTestValidationSummary = new WellTestValidationSummary {
                        WellName = currentCumulativeValidationDate.WellName,
                        FCVD = firstCumulativeValidationDate.DataDate,
                        CVD = currentCumulativeValidationDate.DataDate,
                        WHSP = whsp,
                        DHGP = dhgp
                    };

                    dataSource.Add(wellTestValidationSummary);
                }

            template.AddVariable("AcceptedWellTestValidations", dataSource);

            _logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

            template.Generate();

            _logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

            await using var result = new MemoryStream();

            template.SaveAs(result);
            result.Position = 0;

            var uploadwfileResponse = await _workspaceService.UploadAsync(UploadsWorkspace, new WorkspaceAPI.FileParameter(result));
            _logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, uploadwfileResponse?.Id);

            var reportReceiptService = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();
            receipt.FileId = uploadwfileResponse.Id;
            receipt.CompletedDateTime = DateTime.UtcNow;
            receipt.Status = ReportGenerationStatus.Completed;
            await reportReceiptService.UpdateAsync(receipt, receipt.Id);
        } catch (Exception exception) {
            _logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

            var reportReceiptService = scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();
            receipt.Status = ReportGenerationStatus.Failed;
            receipt.ErrorMessage = exception.Message;
            await reportReceiptService.UpdateAsync(receipt, receipt.Id);
        } finally {
            scopeService.Dispose();
        }
    }
#endif
}
