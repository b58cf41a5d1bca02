using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <summary>
/// OData controller for the 'DailyLA2WellProductionCalculation' domain model.
/// </summary>
public class DailyLA2WellProductionCalculationController : ODataGenericControllerBase<DailyLA2WellProductionCalculation, long>
{
    /// <summary>
    /// OData controller for the 'DailyLA2WellProductionCalculation' domain model.
    /// </summary>
    public DailyLA2WellProductionCalculationController(
        IGenericService<DailyLA2WellProductionCalculation> genericService,
        ILogger<DailyLA2WellProductionCalculationController> logger) : base(genericService, logger)
    {
    }
}
