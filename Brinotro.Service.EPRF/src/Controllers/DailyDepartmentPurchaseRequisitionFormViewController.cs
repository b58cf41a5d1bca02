/*
 * Turns one year of per-department purchase requisition analytics into a flat, OData-queryable
 * list of daily rows. The analytic service returns one yearly aggregate per department. The GET
 * action copies each aggregate's daily entries into view objects stamped with that aggregate's
 * department code. EnableQuery then applies the client's query options to the combined in-memory
 * list.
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
    public class DailyDepartmentPurchaseRequisitionFormViewController
    {
        private readonly IAnalyticService _analyticService;
        private readonly ILogger _logger;

        public DailyDepartmentPurchaseRequisitionFormViewController(IAnalyticService analyticService, ILogger<DailyDepartmentPurchaseRequisitionFormViewController> logger)
        {
            _analyticService = analyticService;
            _logger = logger;
        }

        [HttpGet]
        [EnableQuery(MaxExpansionDepth = 5)]
        public async Task<IQueryable<DailyDepartmentPurchaseRequisitionFormView>> GetAsync([FromQuery][Required] int? year)
        {
            _logger.LogDebug("GET api called.");
            var yearlyDepartmentPurchaseRequisitionForms = await _analyticService.GetYearlyDepartmentPurchaseRequisitionFormsAsync(year.Value);
            var dailyViews = new List<DailyDepartmentPurchaseRequisitionFormView>();
            foreach (var yearlyDepartmentPurchaseRequisitionForm in yearlyDepartmentPurchaseRequisitionForms)
            {
                // For example, two departments with 365 daily entries each yield 730 rows, each
                // carrying its own department's code.
                dailyViews.AddRange(yearlyDepartmentPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Select(x =>
                {
                    return new DailyDepartmentPurchaseRequisitionFormView
                    {
                        Department = yearlyDepartmentPurchaseRequisitionForm.DepartmentCode,
                        Date = x.Date,
                        CreatedDetail = x.CreatedDetail,
                        RequiredDetail = x.RequiredDetail,
                        TargetDeliveryDetail = x.TargetDeliveryDetail
                    };
                }));
            }


            // Filtering, ordering and paging happen over the already-built list, so the whole year
            // is loaded whatever the query asks for.
            return dailyViews.AsQueryable();
        }
    }
}
