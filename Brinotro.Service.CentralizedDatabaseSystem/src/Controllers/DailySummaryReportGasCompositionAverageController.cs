/*
 * Exposes DailySummaryReportGasCompositionAverage entities, keyed by long, through the generic
 * OData controller base and declares no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportGasCompositionAverageController : ODataGenericControllerBase<DailySummaryReportGasCompositionAverage, long>
    {
        /// <summary>
        /// The service and logger are forwarded unchanged to the base constructor, and this class
        /// holds no fields of its own.
        /// </summary>
        public DailySummaryReportGasCompositionAverageController(IGenericService<DailySummaryReportGasCompositionAverage> genericService, ILogger<DailySummaryReportGasCompositionAverageController> logger) : base(genericService, logger)
        {
        }

    }
}
