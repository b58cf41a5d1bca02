/*
 * Exposes CombinedDailyReport records, keyed by long, through the three-argument generic OData
 * controller base, with CombinedDailyReport as both the first and third type argument. The
 * constructor forwards the service and a logger typed to that base, so all endpoints come from it.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class CombinedDailyReportController : ODataGenericControllerBase<CombinedDailyReport, long, CombinedDailyReport>
{
    public CombinedDailyReportController(
        IGenericService<CombinedDailyReport> genericService, ILogger<ODataGenericControllerBase<CombinedDailyReport, long, CombinedDailyReport>> logger) : base(genericService, logger)
    {
    }
}
