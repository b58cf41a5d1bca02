using System.CodeDom.Compiler;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    [GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public interface IReportAPIClient
    {
        Task<Guid> ExportMonthlyHIPMeteringReportAsync(string templateKey, HelangLayangMeteringMonthlyReport.MonthlyHelangLayangMeteringReport reportData, CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        Task<Guid> DailyHIPFiscalMeteringReport_GenerateAsync(string templateKey, DailyHIPFiscalMeteringReportQuery reportQuery, CancellationToken cancellationToken);
    }
}
