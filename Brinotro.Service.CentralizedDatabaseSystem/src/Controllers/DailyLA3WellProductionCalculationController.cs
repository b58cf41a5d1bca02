using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <summary>
/// OData controller for the 'DailyLA3WellProductionCalculation' domain model.
/// </summary>
public class DailyLA3WellProductionCalculationController : ODataGenericControllerBase<DailyLA3WellProductionCalculation, long>
{
    /// <summary>
    /// OData controller for the 'DailyLA3WellProductionCalculation' domain model.
    /// </summary>
    public DailyLA3WellProductionCalculationController(
        IGenericService<DailyLA3WellProductionCalculation> genericService,
        ILogger<DailyLA3WellProductionCalculationController> logger) : base(genericService, logger)
    {
    }
}
