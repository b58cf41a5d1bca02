using System.CodeDom.Compiler;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    [GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public interface IReportAPIClient
    {
        Task<Guid> ExportMonthlyHIPMeteringReportAsync(string templateKey, HelangLayangMeteringMonthlyReport.MonthlyHelangLayangMeteringReport reportData, CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        Task ReportReceipt_GetAsync();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_GetAsync(CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PostAsync(ReportReceipt entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PostAsync(ReportReceipt entity, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_DeleteAsync(long? key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_DeleteAsync(long? key, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PutAsync(long? key, string prefer, ReportReceipt update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PutAsync(long? key, string prefer, ReportReceipt update, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PatchAsync(long? key, string prefer, DeltaOfReportReceipt delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_PatchAsync(long? key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        Task ReportReceipt_Get2Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get2Async(CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Post2Async(ReportReceipt entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Post2Async(ReportReceipt entity, CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        Task ReportReceipt_Get3Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get3Async(CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        Task ReportReceipt_Get4Async(long? key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get4Async(long? key, CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        Task ReportReceipt_Get5Async(long key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get5Async(long key, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Delete2Async(long key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Delete2Async(long key, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get6Async(long key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Get6Async(long key, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Delete3Async(long key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Delete3Async(long key, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> AcceptedWellTestReport_GenerateAsync(string templateFile, AcceptedWellTestReportQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> AcceptedWellTestReport_GenerateAsync(string templateFile, AcceptedWellTestReportQuery reportQuery, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> AcceptedWellTestReport_ExportToDatabaseAsync(ExportToDatabaseQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> AcceptedWellTestReport_ExportToDatabaseAsync(ExportToDatabaseQuery reportQuery, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, string fileName, CombinedDailyReport combinedDailyReport);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, string fileName, CombinedDailyReport combinedDailyReport, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_ExportMonthlyHIPMeteringReportAsync(string templateKey, MonthlyHelangLayangMeteringReport reportData);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_ExportMonthlyHIPMeteringReportAsync(string templateKey, MonthlyHelangLayangMeteringReport reportData, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyProductionOperationsReport_GenerateAsync(string templateFile, string filename, DailyProductionOperationsReport dpor);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyProductionOperationsReport_GenerateAsync(string templateFile, string filename, DailyProductionOperationsReport dpor, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<FileResponse> Debug_TakePartialPDFAsync(int? startPage, int? endPage, FileParameter file);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<FileResponse> Debug_TakePartialPDFAsync(int? startPage, int? endPage, FileParameter file, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> LaZhuDengReport_GenerateAsync(string templateFile, LaZhuDengReportQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> LaZhuDengReport_GenerateAsync(string templateFile, LaZhuDengReportQuery reportQuery, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> ManagementOfChangeReport_GenerateAsync(string template, ManagementOfChangeRecord data);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> ManagementOfChangeReport_GenerateAsync(string template, ManagementOfChangeRecord data, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> ManagementOfChangeReport_GenerateOperationInstructionReportAsync(string template, OperationInstructionRecord data);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> ManagementOfChangeReport_GenerateOperationInstructionReportAsync(string template, OperationInstructionRecord data, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> MemberListReport_GenerateAsync(MemberReportRequest memberReportRequest);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> MemberListReport_GenerateAsync(MemberReportRequest memberReportRequest, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport, CancellationToken cancellationToken);
    }
}
