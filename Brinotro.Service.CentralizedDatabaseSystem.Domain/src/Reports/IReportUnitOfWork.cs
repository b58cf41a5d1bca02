/*
 * Unit of work that adds a generic repository of report receipts to the core contract.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using CentralizedDatabaseSystemODataService.Brinotro.Service.Report.Domain.Reports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports
{
    public interface IReportUnitOfWork : IUnitOfWork
    {
        IGenericRepository<ReportReceipt> ReportReceiptRepository { get; }
    }
}
