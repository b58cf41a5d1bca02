using Brinotro.Core.Domain.UnitOfWorks;
using ReportODataService.Brinotro.Service.Report.Domain.Reports;

namespace Brinotro.Service.ManagementOfChange.Domain.Reports
{
    /// <summary>
    /// The Report service's receipts of report generation, read through OData.
    /// </summary>
    public interface IReportUnitOfWork : IUnitOfWork
    {
        IGenericRepository<ReportReceipt> ReportReceiptRepository { get; }
    }
}
