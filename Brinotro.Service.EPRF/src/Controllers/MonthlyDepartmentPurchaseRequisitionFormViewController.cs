/*
 * Builds a flat, OData-queryable list of monthly purchase requisition rows per department for one
 * year. For each department aggregate returned by the analytic service, the action copies its
 * monthly entries into views labelled with that department's code. EnableQuery then applies the
 * client's query options to the combined in-memory list.
 */
using Brinotro.Core.ServiceCore.Models;
using Brinotro.Service.EPRF.Analytics;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.Maximo;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.EPRF.Controllers
{
    [ApiController]
    [Produces("application/json")]
    [ApiVersion("1.0")]
    [Route("api/[controller]")]
    [ProducesResponseType(statusCode: 400, type: typeof(BrinotroProblemDetails))]//Bad Request
    [ProducesResponseType(statusCode: 404, type: typeof(BrinotroProblemDetails))]//Not Found
    [ProducesResponseType(statusCode: 409, type: typeof(BrinotroProblemDetails))]//Conflict
    [ProducesResponseType(statusCode: 500, type: typeof(BrinotroProblemDetails))]//Internal Server Error
    public class MonthlyDepartmentPurchaseRequisitionFormViewController
    {
        private readonly IAnalyticService _analyticService;
        private readonly ILogger _logger;

        public MonthlyDepartmentPurchaseRequisitionFormViewController(IAnalyticService analyticService, ILogger<MonthlyDepartmentPurchaseRequisitionFormViewController> logger)
        {
            _analyticService = analyticService;
            _logger = logger;
        }

        [HttpGet]
        [EnableQuery(MaxExpansionDepth = 5)]
        public async Task<IQueryable<MonthlyDepartmentPurchaseRequisitionFormView>> GetAsync([FromQuery][Required] int? year)
        {
            _logger.LogDebug("GET api called.");
            var yearlyDepartmentPurchaseRequisitionForms = await _analyticService.GetYearlyDepartmentPurchaseRequisitionFormsAsync(year.Value);
            var monthlyViews = new List<MonthlyDepartmentPurchaseRequisitionFormView>();
            foreach (var yearlyDepartmentPurchaseRequisitionForm in yearlyDepartmentPurchaseRequisitionForms)
            {
                // For example, three departments with twelve monthly entries each give 36 rows,
                // twelve per department code.
                monthlyViews.AddRange(yearlyDepartmentPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Select(x =>
                {
                    return new MonthlyDepartmentPurchaseRequisitionFormView
                    {
                        Department = yearlyDepartmentPurchaseRequisitionForm.DepartmentCode,
                        Date = x.Date,
                        CreatedDetail = x.CreatedDetail,
                        RequiredDetail = x.RequiredDetail,
                        TargetDeliveryDetail = x.TargetDeliveryDetail
                    };
                }));
            }


            // Query options run against this materialized list, so the service's full yearly
            // result is always built first.
            return monthlyViews.AsQueryable();
        }
    }
}
