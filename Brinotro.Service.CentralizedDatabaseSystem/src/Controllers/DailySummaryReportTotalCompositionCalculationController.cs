/*
 * Exposes DailySummaryReportTotalCompositionCalculation entities, keyed by long, through the
 * generic OData controller base and declares no endpoints of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Microsoft.AspNetCore.Mvc;
namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class DailySummaryReportTotalCompositionCalculationController : ODataGenericControllerBase<DailySummaryReportTotalCompositionCalculation, long>
    {
        /// <summary>
        /// The service and logger are forwarded unchanged to the base constructor, and this class
        /// holds no fields of its own.
        /// </summary>
        public DailySummaryReportTotalCompositionCalculationController(IGenericService<DailySummaryReportTotalCompositionCalculation> genericService, ILogger<DailySummaryReportTotalCompositionCalculationController> logger) : base(genericService, logger)
        {
        }

    }
}
