/*
 * Reads report receipts from the Report service over OData. The constructor builds a typed client
 * for the generated Container at ReportConfigurations.Url and passes it to the shared OData
 * unit-of-work base, which supplies the repository.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.Reports;
using Microsoft.OData.Extensions.Client;
using Microsoft.Extensions.Options;
using ReportODataService.Brinotro.Service.Report.Domain.Reports;
using ReportODataService.Default;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.Reports;

public class ReportUnitOfWork : ODataUnitOfWorkBase, IReportUnitOfWork
{
    public ReportUnitOfWork(IODataClientFactory oDataClientFactory,
        IOptions<ReportConfigurations> reportConfigurations) : base(
        oDataClientFactory.CreateClient<Container>(new Uri(reportConfigurations.Value.Url), nameof(ReportUnitOfWork)))
    {
    }

    /// <summary>
    /// Calls GetGenericRepository on every read, because no field keeps the result.
    /// </summary>
    public IGenericRepository<ReportReceipt> ReportReceiptRepository => GetGenericRepository<ReportReceipt>();
}
