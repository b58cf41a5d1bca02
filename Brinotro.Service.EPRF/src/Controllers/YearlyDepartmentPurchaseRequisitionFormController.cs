/*
 * Exposes stored yearly per-department analytics through the shared OData base, and adds a POST
 * endpoint that recomputes them. The department code comes from the route and the list of dates
 * from the body. Both are passed unchanged to the analytic service.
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
/// The YearlyDepartmentPurchaseRequisitionForm controller
/// </summary>
public class YearlyDepartmentPurchaseRequisitionFormController : ODataGenericControllerBase<YearlyDepartmentPurchaseRequisitionForm, long, YearlyDepartmentPurchaseRequisitionForm>
{
    /// <summary>
    /// Used only by Calculate; the inherited endpoints go through the generic service.
    /// </summary>
    private readonly IAnalyticService _analyticService;

    public YearlyDepartmentPurchaseRequisitionFormController(IGenericService<YearlyDepartmentPurchaseRequisitionForm> genericService,
        ILogger<YearlyDepartmentPurchaseRequisitionFormController> logger,
        IAnalyticService analyticService)
        : base(genericService, logger)
    {
        _analyticService = analyticService;
    }

    /// <summary>
    ///  calculate analytic data of a department
    /// </summary>
    [HttpPost("Calculate/{departmentCode}")]
    public void Calculate([FromBody][Required] DateTime[] dateTimes, [FromRoute][Required] string departmentCode)
    {
        // The action returns void, so the response carries no body whatever the service computes.
        _analyticService.CalculateAnalyticData(departmentCode, dateTimes);
    }
}
