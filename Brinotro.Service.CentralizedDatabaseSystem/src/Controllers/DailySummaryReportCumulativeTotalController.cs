/*
 * Exposes DailySummaryReportCumulativeTotal entities, keyed by long, through the generic OData
 * controller base and adds no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportCumulativeTotalController : ODataGenericControllerBase<DailySummaryReportCumulativeTotal, long>
    {
        /// <summary>
        /// Both dependencies are forwarded unchanged to the base class, and this class keeps no
        /// state of its own.
        /// </summary>
        public DailySummaryReportCumulativeTotalController(IGenericService<DailySummaryReportCumulativeTotal> genericService, ILogger<DailySummaryReportCumulativeTotalController> logger) : base(genericService, logger)
        {
        }

    }
}
