/*
 * Serves one year's monthly requisition analytics as a queryable JSON list. The action fetches the
 * yearly aggregate from the analytic service and projects each monthly entry into a view row. It
 * then hands the rows to OData query handling, so clients can filter, sort or expand them up to
 * five levels deep. A year with no aggregate or no monthly entries gives an empty list rather than
 * a not-found response.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.EPRF.Analytics;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.EPRF.Controllers;

/// <summary>
/// The MonthlyPurchaseRequisitionFormView controller
/// </summary>
[ApiController]
[Produces("application/json")]
[ApiVersion("1.0")]
[Route("api/[controller]")]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status409Conflict)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status500InternalServerError)]
public class MonthlyPurchaseRequisitionFormViewController
{
    private readonly IAnalyticService _analyticService;
    private readonly ILogger _logger;

    public MonthlyPurchaseRequisitionFormViewController(
        IAnalyticService analyticService,
        ILogger<MonthlyPurchaseRequisitionFormViewController> logger)
    {
        _analyticService = analyticService;
        _logger = logger;
    }

    /// <summary>
    ///  Get MonthlyPurchaseRequisitionFormView of a year
    /// </summary>
    /// <returns>MonthlyPurchaseRequisitionFormView rows</returns>
    [HttpGet]
    [Microsoft.AspNetCore.OData.Query.EnableQueryAttribute(MaxExpansionDepth = 5)]
    public async Task<IQueryable<MonthlyPurchaseRequisitionFormView>> GetAsync([FromQuery][Required] int? year)
    {
        _logger.LogDebug("GET api called.");

        // Reading Value does not throw for a missing year, because ApiController model validation
        // answers with a 400 before the action runs.
        var yearlyPurchaseRequisitionForm = await _analyticService.GetYearlyPurchaseRequisitionFormAsync(year.Value);

        // A null aggregate and a null month list both fall through to the empty branch.
        if (yearlyPurchaseRequisitionForm?.MonthlyPurchaseRequisitionForms != null)
        {
            // Only Date and the three detail values are copied into each row. The projection is
            // deferred until OData enumerates the query.
            return yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Select(x =>
                {
                    return new MonthlyPurchaseRequisitionFormView
                    {
                        Date = x.Date,
                        CreatedDetail = x.CreatedDetail,
                        RequiredDetail = x.RequiredDetail,
                        TargetDeliveryDetail = x.TargetDeliveryDetail,
                    };
                }
            ).AsQueryable();
        }
        else
        {
            // An empty queryable keeps the reply a normal response with an empty array.
            return Array.Empty<MonthlyPurchaseRequisitionFormView>().AsQueryable();
        }
    }
}
