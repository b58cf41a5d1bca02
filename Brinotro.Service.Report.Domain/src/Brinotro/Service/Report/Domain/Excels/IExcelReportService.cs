using Brinotro.Service.Report.Domain.Reports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;

namespace Brinotro.Service.Report.Domain.Excels
{
    /// <summary>
    /// Selects the output of GenerateReportAsync. Excel is the first member and also the default
    /// there.
    /// </summary>
    public enum ExportFileFormat
    {
        Excel,
        Pdf,
    }

    public interface IExcelReportService
    {
        Task<Guid>
            ExportMonthlyHIPMeteringReportAsync(MonthlyHelangLayangMeteringReport data, string templateFile = "MonthlyHIPMeteringReportTemplate.xlsx", string fileName = null);

        Task<Guid> ExportToDatabaseAsync(ExportToDatabaseQuery reportQuery);

        Task<Guid> GenerateAcceptedWellTestReportAsync(AcceptedWellTestReportQuery reportQuery, string templateFile);

        Task<Guid> GenerateEPRFReportAsync(
            EPRFReportQuery reportQuery, string templateFile);

        Task<Guid> GenerateHIPFiscalMeteringReportAsync(DailyHIPFiscalMeteringReportQuery reportQuery, string templateFile);

#if LIGHT
        Task<Guid> GenerateLaZhuDengReportAsync(LaZhuDengReportQuery reportQuery, string templateFile);
#endif

        /// <summary>
        /// Returns the stored file id together with a stream; returnResultInStream says whether the
        /// stream is wanted. With the defaults it builds an Excel file without a password and runs
        /// in the background.
        /// </summary>
        Task<(Guid referenceId, System.IO.Stream stream)> GenerateReportAsync<T>(
             T data,
             string templateFile,
             string password = null,
             bool processStatus = false,
             string copyToPath = null,

             ExportFileFormat exportFileFormat = ExportFileFormat.Excel,
             bool isRunInBackground = true,
             bool adjustHeight = true,
             bool returnResultInStream = false, string fileName = null);

        /// <summary>
        /// Takes a receipt and returns no file id, unlike the Generate methods.
        /// </summary>
        Task ProcessHIPFiscalMeteringReportAsync(string templateKey,
            DailyHIPFiscalMeteringReportQuery reportQuery, ReportReceipt receipt);
    }
}
