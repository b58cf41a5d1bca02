/*
 * Exposes DailySummaryReportPeriodTotal entities, keyed by long, through the generic OData
 * controller base and adds no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportPeriodTotalController : ODataGenericControllerBase<DailySummaryReportPeriodTotal, long>
    {
        /// <summary>
        /// Both dependencies are forwarded unchanged to the base class, and this class keeps no
        /// state of its own.
        /// </summary>
        public DailySummaryReportPeriodTotalController(IGenericService<DailySummaryReportPeriodTotal> genericService, ILogger<DailySummaryReportPeriodTotalController> logger) : base(genericService, logger)
        {
        }

    }
}
