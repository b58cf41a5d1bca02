using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Report.Domain.Reports;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Report.Controllers;

/// <summary>
/// OData CRUD over the receipts that callers poll to follow a report job (entity set
/// "ReportReceipt").
/// </summary>
public class ReportReceiptController : ODataGenericControllerBase<ReportReceipt>
{
    public ReportReceiptController(IGenericService<ReportReceipt> genericService, ILogger<ReportReceiptController> logger) : base(genericService, logger)
    {
    }
}
