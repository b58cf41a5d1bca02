/*
 * Exposes DailySummaryReportFlowWeightedAverage entities, keyed by long, through the generic OData
 * controller base and declares no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportFlowWeightedAverageController : ODataGenericControllerBase<DailySummaryReportFlowWeightedAverage, long>
    {
        /// <summary>
        /// The service and logger are forwarded unchanged to the base constructor, and this class
        /// holds no fields itself.
        /// </summary>
        public DailySummaryReportFlowWeightedAverageController(IGenericService<DailySummaryReportFlowWeightedAverage> genericService, ILogger<DailySummaryReportFlowWeightedAverageController> logger) : base(genericService, logger)
        {
        }

    }
}
