/*
 * Serves one year of overall purchase requisition analytics as an OData-queryable list of daily
 * rows, with no split by department. The analytic service returns a single yearly aggregate, and
 * its daily entries are copied into view objects. EnableQuery then applies the client's query
 * options to that in-memory sequence.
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
    public class DailyPurchaseRequisitionFormViewController
    {
        private readonly IAnalyticService _analyticService;
        private readonly ILogger _logger;

        public DailyPurchaseRequisitionFormViewController(IAnalyticService analyticService, ILogger<DailyPurchaseRequisitionFormViewController> logger)
        {
            _analyticService = analyticService;
            _logger = logger;
        }

        [HttpGet]
        [EnableQuery(MaxExpansionDepth = 5)]
        public async Task<IQueryable<DailyPurchaseRequisitionFormView>> GetAsync([FromQuery][Required] int? year)
        {
            _logger.LogDebug("GET api called.");
            var yearlyPurchaseRequisitionForm = await _analyticService.GetYearlyPurchaseRequisitionFormAsync(year.Value);

            // The null-conditional chain gives an empty queryable when the service yields no
            // aggregate or the aggregate has no daily list, so the client gets an empty result
            // instead of an error.
            var dailyViews = yearlyPurchaseRequisitionForm?.DailyPurchaseRequisitionForms?.Select(x =>
            {
                return new DailyPurchaseRequisitionFormView
                {
                    Date = x.Date,
                    CreatedDetail = x.CreatedDetail,
                    RequiredDetail = x.RequiredDetail,
                    TargetDeliveryDetail = x.TargetDeliveryDetail
                };
            })?.AsQueryable() ?? Array.Empty<DailyPurchaseRequisitionFormView>().AsQueryable();

            return dailyViews;
        }
    }
}
