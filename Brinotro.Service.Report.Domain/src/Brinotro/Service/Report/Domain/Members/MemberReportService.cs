/*
 * Builds one multi-page member report PDF and tracks it with a ReportReceipt. GenerateAsync
 * inserts the receipt, splits the members into pages of PageSize and fills a MemberList for each
 * page. The Excel report service renders each page as a PDF stream, and MergePDF folds the pages
 * into one document. The result is uploaded to the Uploads workspace and the receipt is marked
 * Completed. Every intermediate stream goes into one list, which is disposed after the upload.
 */
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Members;
using Brinotro.Service.Report.Domain.PDFs;
using Brinotro.Service.Report.Domain.Reports;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using Brinotro.Service.Report.Domain.Workspaces;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Report.Domain.Members;

public class MemberReportService : IMemberReportService
{

    private const string UploadsWorkspace = "Uploads";
    private readonly IExcelReportService excelReportService;
    private readonly IPDFService pDFService;
    private readonly ILogger logger;
    private readonly IGenericService<ReportReceipt> genericService;
    private readonly IWorkspaceService workspaceService;

    public MemberReportService(IExcelReportService excelReportService, IPDFService pDFService, ILogger<MemberReportService> logger, IGenericService<ReportReceipt> genericService, IWorkspaceService workspaceService)
    {
        this.excelReportService = excelReportService;
        this.pDFService = pDFService;
        this.logger = logger;
        this.genericService = genericService;
        this.workspaceService = workspaceService;
    }

    public async Task<Guid> GenerateAsync(MemberReportRequest memberReportRequest)
    {

        // The method returns this id, not the inserted receipt's Id.
        var referenceId = Guid.NewGuid();
        var streams = new List<Stream>();
        logger.LogInformation("Generating report for TemplateFile={TemplateFile} ReferenceId={ReferenceId}.", memberReportRequest.TemplateFile, referenceId);

        var receipt = await genericService.InsertAsync(new ReportReceipt()
        {
            ReferenceId = referenceId,
            CreatedDateTime = DateTime.UtcNow,
        });

        // With null or empty Members, nothing is rendered or uploaded, and the receipt keeps only
        // what the insert set.
        if (memberReportRequest.Members?.Length > 0)
        {
            try
            {
                Stream stream = null;
                // Example: 45 members with PageSize 30 give two chunks, of 30 and 15. A PageSize
                // below 1 makes Chunk throw.
                foreach (var members in memberReportRequest.Members.Chunk(memberReportRequest.PageSize))
                {
                    var memberList = new MemberList();

                    for (var memberIndex = 0; memberIndex < members.Length; memberIndex++)
                    {
                        var member = members[memberIndex];
                        // Chunk position i goes to property Member{i}. MemberList stops at
                        // Member99, so a PageSize above 100 finds no property and throws.
                        typeof(MemberList).GetProperty($"Member{memberIndex}").SetValue(memberList, member);
                    }

                    var (_, memoryStream) = await excelReportService.GenerateReportAsync(
                        memberList,
                        memberReportRequest.TemplateFile,
                        exportFileFormat: ExportFileFormat.Pdf,
                        isRunInBackground: false,
                        returnResultInStream: true);

                    streams.Add(memoryStream);

                    if (stream != null)
                    {
                        stream.Position = 0;
                        memoryStream.Position = 0;
                        // Both inputs are rewound because MergePDF reads them from the start. Each
                        // merged result is also tracked, so the previous running stream is
                        // disposed in finally rather than here.
                        stream = pDFService.MergePDF(stream, memoryStream);
                        streams.Add(stream);
                    }
                    else
                    {
                        stream = memoryStream;
                    }
                }


                // Store pdf to workspace

                stream.Position = 0;
                var file = await workspaceService.UploadAsync(UploadsWorkspace, new FileParameter(stream));

                receipt.FileId = file.Id;
                receipt.CompletedDateTime = DateTime.UtcNow;
                receipt.Status = ReportGenerationStatus.Completed;
                // This runs only when every page and the upload succeeded. An exception skips it,
                // leaving the receipt as inserted, and propagates after the streams are disposed.
                await genericService.UpdateAsync(receipt, receipt.Id);
            }
            finally
            {
                // Dispose stream references
                streams.ForEach(x => x?.Dispose());
            }
        }

        return referenceId;
    }
}
