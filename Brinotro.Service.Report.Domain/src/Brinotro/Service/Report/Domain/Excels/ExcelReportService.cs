namespace Brinotro.Service.Report.Domain.Excels;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text.Json;
using System.Threading.Tasks;
using Brinotro.Core.Domain;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Configurations;
using Brinotro.Service.Report.Domain.PDFs;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WellTestValidations;
using Brinotro.Service.Report.Domain.Workspaces;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using ClosedXML.Excel;
using ClosedXML.Report;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static System.String;

public partial class ExcelReportService : IExcelReportService {

        /// <summary>
        /// Folder to get and store files
        /// </summary>
        private const string TemplatesWorkspace = "Templates";

        /// <summary>
        /// Folder to get and store files
        /// </summary>
        private const string UploadsWorkspace = "Uploads";

        /// <summary>
        /// Excel created and last modified author name
        /// </summary>
        private const string CentralizedDatabaseSystem = "Centralized Database System";

        /// <summary>
        /// IWorkspaceService
        /// </summary>
        private readonly IWorkspaceService _workspaceService;

        /// <summary>
        /// Logger
        /// </summary>
        private readonly ILogger _logger;

        private readonly IGenericService<ReportReceipt> _genericService;
        private readonly IServiceProvider _serviceProvider;
        private readonly ExcelReportServiceConfigurations _excelReportServiceConfigurations;
        private readonly WellTestReportConfigurations _wellTestReportConfigurations;
        private readonly ReportConfigurations _reportConfigurations;
        private readonly ReportTemplateConfigurations _reportTemplateConfigurations;
        private readonly IPDFService _pDFService;
        private readonly ICDSUnitOfWork _cDSUnitOfWork;
        private readonly ICentralizedDatabaseSystemService _centralizedDatabaseSystemService;
        private readonly IPDFConverter _pDFConverter;

    /// <summary>
    /// Constructor.
    /// </summary>
    public ExcelReportService(IWorkspaceService workspaceService, ILogger<ExcelReportService> logger, IGenericService<ReportReceipt> genericService,
        IServiceProvider serviceProvider, IOptions<ExcelReportServiceConfigurations> excelReportServiceConfigurations, IOptions<WellTestReportConfigurations> wellTestReportConfigurations,
        IOptions<ReportConfigurations> reportConfigurations, IOptions<ReportTemplateConfigurations> reportTemplateConfigurations, IPDFService pDFService,
        ICDSUnitOfWork cDSUnitOfWork, ICentralizedDatabaseSystemService centralizedDatabaseSystemService, IPDFConverter pDFConverter)
    {
        this._workspaceService = workspaceService;
        this._logger = logger;
        this._genericService = genericService;
        this._serviceProvider = serviceProvider;
        this._excelReportServiceConfigurations = excelReportServiceConfigurations.Value;
        this._wellTestReportConfigurations = wellTestReportConfigurations.Value;
        this._reportConfigurations = reportConfigurations.Value;
        this._reportTemplateConfigurations = reportTemplateConfigurations.Value;
        this._pDFService = pDFService;
        this._cDSUnitOfWork = cDSUnitOfWork;
        this._centralizedDatabaseSystemService = centralizedDatabaseSystemService;
        this._pDFConverter = pDFConverter;
    }

    public static Stream GenerateReport<T>(T data, Stream stream, string password = null, bool processStatus = false, bool adjustHeight = true) {
        stream.Position = 0;

        XLTemplate template = new XLTemplate(stream);

        template.Workbook.Author = CentralizedDatabaseSystem;

        template.AddVariable(data);
        template.Generate();

        if (adjustHeight) {
            AdjustRowHeightBasedOnNewLine(template);
        }

        if (!IsNullOrEmpty(password)) {
            Protect(template, password);
        }

        if (processStatus) {
            ProcessStatusStyle(template);
        }

        MemoryStream outputStream = new MemoryStream();
        template.SaveAs(outputStream);

        outputStream.Position = 0;

        return outputStream;
    }

    public async Task<(Guid, Stream)> GenerateReportAsync<T>(T data, string templateFile, string password = null, bool processStatus = false, string copyToPath = null, ExportFileFormat exportFileFormat = ExportFileFormat.Excel, bool isRunInBackground = true, bool adjustHeight = true, bool returnResultInStream = false, string fileName = null) {

        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}.", templateFile, referenceId);

        string dataString = JsonSerializer.Serialize(data);

        IServiceScope scopeService = this._serviceProvider.CreateScope();

        ReportReceipt receipt = await scopeService.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>().InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        Stream resultStream = null;

        var task = Task.Run(async () => {

            using IServiceScope scope = scopeService;

            Stream stream = null;

            try {

                this._logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. Data={@Data}", templateFile, referenceId, data);

                data = JsonSerializer.Deserialize<T>(dataString);

                Guid fileId = await this._workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);

                FileResponse file = await this._workspaceService.DownloadAsync(fileId);

                await using MemoryStream memoryStream = new MemoryStream();
                await file.Stream.CopyToAsync(memoryStream);

                this._logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

                    stream = GenerateReport(data, memoryStream, password, processStatus, adjustHeight);

                    if (exportFileFormat == ExportFileFormat.Pdf) {

                        await using Stream oriStream = stream;

                        stream = await this._pDFConverter.ConvertExcelToPdfAsync(oriStream);
                    }

                    await using MemoryStream copyStream = new MemoryStream();

                    if (!IsNullOrEmpty(copyToPath)) {
                        await stream.CopyToAsync(copyStream);
                        stream.Position = 0;
                    }

                    if (returnResultInStream) {

                        stream.Position = 0;

                        resultStream = new MemoryStream();

                        await stream.CopyToAsync(resultStream);

                        resultStream.Position = 0;

                        stream.Position = 0;
                    }

                    this._logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

                WorkspaceFile uploadedFile = await this._workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream, fileName));
                

                    this._logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, uploadedFile?.Id);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.FileId = uploadedFile.Id;
                receipt.CompletedDateTime = DateTime.UtcNow;
                receipt.Status = ReportGenerationStatus.Completed;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);

                if (!IsNullOrEmpty(copyToPath)) {

                    try {

                        this._logger.LogInformation("Uploading to path. CopyToPath={CopyToPath}", copyToPath);

                        copyStream.Position = 0;
                        await UploadAsync(copyStream, copyToPath);

                        this._logger.LogInformation("Uploaded to path. CopyToPath={CopyToPath}", copyToPath);

                    }
                    catch(Exception exception) {
                        this._logger.LogError(exception, "Error in uploading report. ReferenceId={ReferenceId}", referenceId);
                    }

                }

            }
            catch (Exception exception) {
                this._logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.Status = ReportGenerationStatus.Failed;
                receipt.ErrorMessage = exception.Message;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);

                throw;
            }
            finally {
                stream?.Dispose();
            }

        });

        if (!isRunInBackground) {
            await task;
        }

        return (referenceId, resultStream);
    }

    private static void ProcessStatusStyle(XLTemplate template) {
        foreach (var ws in template.Workbook.Worksheets) {
            foreach (var row in ws.Rows()) {
                bool isDowntime = false;
                bool isNA = false;

                foreach (var cell in row.Cells()) {
                    if (cell.HasFormula || !(cell.Value.IsText && cell.Value.GetText() is string s)) continue;

                    isDowntime = isDowntime || s.Trim().Equals("SHUT IN", StringComparison.OrdinalIgnoreCase)
                                            || s.Trim().Equals("Downtime", StringComparison.OrdinalIgnoreCase);

                    isNA = isNA || s.Trim().Equals("LA-1", StringComparison.OrdinalIgnoreCase)
                                || s.Trim().Equals("LA-2RD", StringComparison.OrdinalIgnoreCase)
                                || s.Trim().Equals("LA-3", StringComparison.OrdinalIgnoreCase);
                }

                if (isDowntime) {
                    foreach (var xlCell in row.Cells(2, 17)) {
                        xlCell.Style.Fill.BackgroundColor = XLColor.LightGray;
                    }
                }

                if (isNA) {
                    foreach (var xlCell in row.Cells(2, 17)) {
                        if (xlCell.IsEmpty()) {
                            xlCell.Style.Fill.BackgroundColor = XLColor.LightGray;
                        }
                    }
                }
            }
        }
    }

    private static void Protect(XLTemplate template, string password) {

        foreach (IXLWorksheet worksheet in template.Workbook.Worksheets)
        {
            worksheet.Protect(password);
        }
    }

    private static async Task UploadAsync(Stream stream, string path) {

        stream.Position = 0;

        using FileStream fileStream = File.Create(path);

        await stream.CopyToAsync(fileStream);
    }

    private static void AdjustRowHeightBasedOnNewLine(XLTemplate template) {
        foreach (var ws in template.Workbook.Worksheets) {
            foreach (var row in ws.Rows()) {

                int maxNewLine = 0;

                foreach (var cell in row.Cells()) {

                    if (cell.HasFormula) continue;

                    if (cell.IsMerged()) {

                        if (!cell.Value.IsText || cell.Value.GetText() is not string s) continue;
                            
                        maxNewLine = Math.Max(maxNewLine, s.TrimEnd().Count(x => x == '\n') + 1);
                    }
                    else if (!cell.IsMerged()) {
                        if(cell.Value.IsText && cell.Value.GetText() is string value) {
                            maxNewLine = Math.Max(maxNewLine, value.Length / 10);
                        }
                    }
                }

                if (maxNewLine > 1) {
                    row.Height = maxNewLine * 20;
                }
                else {
                    row.ClearHeight();
                    row.AdjustToContents();
                }

            }
        }
    }

    public async Task<Guid> GenerateEPRFReportAsync(EPRFReportQuery reportQuery, string templateFile) {

        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}.", templateFile, referenceId);

        var receipt = await this._genericService.InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        var scopeService = this._serviceProvider.CreateScope();

#if LIGHT
        var task = Task.Run(async () => {

            using var scope = scopeService;

            try {

                this._logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

                Guid fileId = await this._workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);

                var file = await this._workspaceService.DownloadAsync(fileId);

                await using MemoryStream memoryStream = new MemoryStream();
                await file.Stream.CopyToAsync(memoryStream);

                memoryStream.Position = 0;

                XLTemplate template = new XLTemplate(memoryStream);

                // Configure the workbook
                template.Workbook.Author = "Harbor Community";

                var unitOfWork = scopeService.ServiceProvider.GetRequiredService<ILightUnitOfWork>();

                const int BatchSize = 100;

                int count = 0;
                int index = 0;

                ICollection<EventLaZhuDengMember> eventLaZhuDengMemberList = new List<EventLaZhuDengMember>();

                do {
                    var query = unitOfWork.EventLaZhuDengMemberRepositoryRepository.Get();

                    if (!IsNullOrEmpty(reportQuery.Where)) {
                        query = query.Where(reportQuery?.Where);
                    }

                    query = query
                               .Include(x => x.MemberLaZhuDeng);

                    if (!IsNullOrEmpty(reportQuery.Where2)) {
                        query = query.Where(reportQuery?.Where2);
                    }

                    if (!IsNullOrEmpty(reportQuery.OrderBy)) {
                        query = query.OrderBy(reportQuery?.OrderBy);
                    }

                    var list = await query.Skip(index).Take(BatchSize).ToCollectionAsync();

                    foreach (var item in list) {
                        eventLaZhuDengMemberList.Add(item);
                    }

                    count = list.Count;

                    index += BatchSize;
                }
                while (count == BatchSize);

                template.AddVariable("EventLaZhuDengMembers", eventLaZhuDengMemberList);

                this._logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

                template.Generate();

                this._logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

                await using MemoryStream stream = new MemoryStream();
                template.SaveAs(stream);

                stream.Position = 0;

                var file1 = await this._workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream));

                this._logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, file1?.Id);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.FileId = file1.Id;
                receipt.CompletedDateTime = DateTime.UtcNow;
                receipt.Status = ReportGenerationStatus.Completed;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }
            catch (Exception exception) {
                this._logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.Status = ReportGenerationStatus.Failed;
                receipt.ErrorMessage = exception.Message;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }

        });
#else
        // The body above is a copy from another program (it reads the Light service); this service's
        // EPRF worker is GenerateEPRFAsync (ExcelReportService.EPRFAndWellTestV1.cs), run on an instance of the new scope (as the HIP job).
        var task = Task.Run(async () => {
            using var scope = scopeService;
            var excelReportService = (ExcelReportService)scope.ServiceProvider.GetRequiredService<IExcelReportService>();

            await excelReportService.GenerateEPRFAsync(templateFile, reportQuery, receipt);
        });
#endif

        return referenceId;
    }

    public async Task<Guid> GenerateAcceptedWellTestReportAsync(AcceptedWellTestReportQuery reportQuery, string templateFile) {

        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}.", templateFile, referenceId);

        var receipt = await this._genericService.InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        var scopeService = this._serviceProvider.CreateScope();

#if LIGHT
        var task = Task.Run(async () => {

            using var scope = scopeService;

            try {

                this._logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

                Guid fileId = await this._workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);

                var file = await this._workspaceService.DownloadAsync(fileId);

                await using MemoryStream memoryStream = new MemoryStream();
                await file.Stream.CopyToAsync(memoryStream);

                memoryStream.Position = 0;

                XLTemplate template = new XLTemplate(memoryStream);

                // Configure the workbook
                template.Workbook.Author = "Harbor Community";

                var unitOfWork = scopeService.ServiceProvider.GetRequiredService<ILightUnitOfWork>();

                const int BatchSize = 100;

                int count = 0;
                int index = 0;

                ICollection<MonthlyEventActionValidationApiResult> monthlyEventActionValidationList = new List<MonthlyEventActionValidationApiResult>();

                do {
                    var query = unitOfWork.MonthlyEventActionValidationRepository.Get();

                    if (!IsNullOrEmpty(reportQuery.Where)) {
                        query = query.Where(reportQuery?.Where);
                    }

                    if (!IsNullOrEmpty(reportQuery.Where2)) {
                        query = query.Where(reportQuery?.Where2);
                    }

                    query = query
                               .Include(x => x.WellTestValidationStatus)
                               .Include(x => x.MonthlyEventActionStatus)
                               .Include(x => x.MonthlyEventAction)
                               .ThenInclude(x => x.EventLaZhuDeng);

                    if (!IsNullOrEmpty(reportQuery.OrderBy)) {
                        query = query.OrderBy(reportQuery?.OrderBy);
                    }

                    var list = await query.Skip(index).Take(BatchSize).ToCollectionAsync();

                    foreach (var monthlyEventActionValidation in list) {

                        var monthlyEventAction = monthlyEventActionValidation?.MonthlyEventAction;
                        var eventLaZhuDeng = monthlyEventAction?.EventLaZhuDeng;

                        var allParticipatingLightList = await Helper.GetAllParticipatingLightAsync(unitOfWork, eventLaZhuDeng);

                        var allParticipatingBastionList = await Helper.GetAllParticipatingBastionAsync(unitOfWork, eventLaZhuDeng);

                        var lightList = (await Helper.GetLightListAsync(unitOfWork,
                            status: LightX.LightStatus.Enlighten,
                            lightType: Helper.FilterByLightType(monthlyEventAction.EventLaZhuDeng.OpeningEventLaZhuDeng),
                            eventDateTimeFrom: monthlyEventAction.EventLaZhuDeng.EventDateTimeFrom
                        )).ToList();

                        monthlyEventActionValidationList.Add(new MonthlyEventActionValidationApiResult() {
                            MonthlyEventActionValidation = monthlyEventActionValidation,
                            AllParticipatingLightList = allParticipatingLightList,
                            AllParticipatingBastionList = allParticipatingBastionList,
                            LightNumber = lightList.Count(),
                            List = lightList.Select(x => x.Id)?.ToList()
                        });

                    }

                    count = list.Count;

                    index += BatchSize;
                }
                while (count == BatchSize);

                template.AddVariable("MonthlyEventActionValidationList", monthlyEventActionValidationList);

                this._logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

                template.Generate();

                this._logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

                await using MemoryStream stream = new MemoryStream();
                template.SaveAs(stream);

                stream.Position = 0;

                var file1 = await this._workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream));

                this._logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, file1?.Id);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.FileId = file1.Id;
                receipt.CompletedDateTime = DateTime.UtcNow;
                receipt.Status = ReportGenerationStatus.Completed;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }
            catch (Exception exception) {
                this._logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.Status = ReportGenerationStatus.Failed;
                receipt.ErrorMessage = exception.Message;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }

        });
#else
        // The body above is a copy from another program (it reads the Light service); this service's
        // accepted well test worker is Generate (ExcelReportService.AcceptedWellTestReport.cs), which reads CDS.
        var task = Task.Run(() => Generate(scopeService, referenceId, templateFile, reportQuery, receipt));
#endif

        return referenceId;
    }

#if LIGHT
    // LaZhuDeng data lives in the Light service, which belongs to another program.
    public async Task<Guid> GenerateLaZhuDengReportAsync(LaZhuDengReportQuery reportQuery, string templateFile) {

        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}.", templateFile, referenceId);

        var receipt = await this._genericService.InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        var scopeService = this._serviceProvider.CreateScope();

        var task = Task.Run(async () => {

            using var scope = scopeService;

            try {

                this._logger.LogDebug("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}. ReportQuery={@ReportQuery}", templateFile, referenceId, reportQuery);

                Guid fileId = await this._workspaceService.GetIdAsync(TemplatesWorkspace, templateFile);

                var file = await this._workspaceService.DownloadAsync(fileId);

                await using MemoryStream memoryStream = new MemoryStream();
                await file.Stream.CopyToAsync(memoryStream);

                memoryStream.Position = 0;

                XLTemplate template = new XLTemplate(memoryStream);

                // Configure the workbook
                template.Workbook.Author = "Harbor Community";

                var unitOfWork = scopeService.ServiceProvider.GetRequiredService<ILightUnitOfWork>();

                const int BatchSize = 100;

                int count = 0;
                int index = 0;

                ICollection<EventLaZhuDengMember> eventLaZhuDengMemberList = new List<EventLaZhuDengMember>();

                do {
                    var query = unitOfWork.EventLaZhuDengMemberRepositoryRepository.Get();

                    if (!IsNullOrEmpty(reportQuery.Where)) {
                        query = query.Where(reportQuery?.Where);
                    }

                    query = query
                               .Include(x => x.MemberLaZhuDeng);

                    if (!IsNullOrEmpty(reportQuery.Where2)) {
                        query = query.Where(reportQuery?.Where2);
                    }

                    if (!IsNullOrEmpty(reportQuery.OrderBy)) {
                        query = query.OrderBy(reportQuery?.OrderBy);
                    }

                    var list = await query.Skip(index).Take(BatchSize).ToCollectionAsync();

                    foreach (var item in list) {
                        eventLaZhuDengMemberList.Add(item);
                    }

                    count = list.Count;

                    index += BatchSize;
                }
                while (count == BatchSize);

                template.AddVariable("EventLaZhuDengMembers", eventLaZhuDengMemberList);

                this._logger.LogInformation("Start generating report. ReferenceId={ReferenceId}", referenceId);

                template.Generate();

                this._logger.LogInformation("Successfully generated. ReferenceId={ReferenceId}", referenceId);

                await using MemoryStream stream = new MemoryStream();
                template.SaveAs(stream);

                stream.Position = 0;

                var file1 = await this._workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream));

                this._logger.LogInformation("Successfully uploaded. ReferenceId={ReferenceId} FileId={FileId}", referenceId, file1?.Id);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.FileId = file1.Id;
                receipt.CompletedDateTime = DateTime.UtcNow;
                receipt.Status = ReportGenerationStatus.Completed;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }
            catch (Exception exception) {
                this._logger.LogError(exception, "Error in generating report. ReferenceId={ReferenceId}", referenceId);

                var reportReceiptService = scope.ServiceProvider.GetRequiredService<IGenericService<ReportReceipt>>();

                receipt.Status = ReportGenerationStatus.Failed;
                receipt.ErrorMessage = exception.Message;

                await reportReceiptService.UpdateAsync(receipt, receipt.Id);
            }

        });

        return referenceId;
    }
#endif

    public async Task<Guid> GenerateHIPFiscalMeteringReportAsync(DailyHIPFiscalMeteringReportQuery reportQuery, string templateKey) {

        Guid referenceId = Guid.NewGuid();

        this._logger.LogInformation("Generating report for TemplateKey={TemplateKey} ReferenceId={ReferenceId}.", templateKey, referenceId);

        var receipt = await this._genericService.InsertAsync(new ReportReceipt {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow
        });

        var scopeService = this._serviceProvider.CreateScope();

        var task = Task.Run(async () => {
            using var scope = scopeService;
            var excelReportService = scopeService.ServiceProvider.GetRequiredService<IExcelReportService>();

            await excelReportService.ProcessHIPFiscalMeteringReportAsync(templateKey, reportQuery, receipt);
        });

        return referenceId;
    }
}
