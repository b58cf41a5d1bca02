/*
 * Exposes stored yearly analytics that are not split by department through the shared OData base,
 * and adds a POST Calculate endpoint. Unlike the department controller, the route takes no
 * department code. Only the date list from the body reaches the analytic service. The action
 * returns void, so callers get a response with no body.
 */
using System;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.EPRF.Controllers;

/// <summary>
/// The YearlyPurchaseRequisitionForm controller
/// </summary>
public class YearlyPurchaseRequisitionFormController : ODataGenericControllerBase<YearlyPurchaseRequisitionForm, long, YearlyPurchaseRequisitionForm>
{
    /// <summary>
    /// Used only by Calculate; the inherited endpoints work through the generic service instead.
    /// </summary>
    private readonly IAnalyticService _analyticService;

    public YearlyPurchaseRequisitionFormController(IGenericService<YearlyPurchaseRequisitionForm> genericService,
        ILogger<YearlyPurchaseRequisitionFormController> logger,
        IAnalyticService analyticService)
        : base(genericService, logger)
    {
        _analyticService = analyticService;
    }

    /// <summary>
    ///  calculate YearlyPurchaseRequisitionForm
    /// </summary>
    [HttpPost("Calculate")]
    public void Calculate([FromBody][Required] DateTime[] dateTimes)
    {
        // A null department code means every department is recalculated.
        _analyticService.CalculateAnalyticData(null, dateTimes);
    }
}
