/*
 * Exposes DailySummaryReportGasCompositionAveragePercentage entities, keyed by long, through the
 * generic OData controller base and declares no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportGasCompositionAveragePercentageController : ODataGenericControllerBase<DailySummaryReportGasCompositionAveragePercentage, long>
    {
        /// <summary>
        /// The service and logger are forwarded unchanged to the base constructor, so this class
        /// itself holds no fields or state of its own.
        /// </summary>
        public DailySummaryReportGasCompositionAveragePercentageController(IGenericService<DailySummaryReportGasCompositionAveragePercentage> genericService, ILogger<DailySummaryReportGasCompositionAveragePercentageController> logger) : base(genericService, logger)
        {
        }

    }
}
