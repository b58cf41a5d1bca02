using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

/// <summary>
/// OData controller for the 'DailyLA1WellProductionCalculation' domain model.
/// </summary>
public class DailyLA1WellProductionCalculationController : ODataGenericControllerBase<DailyLA1WellProductionCalculation, long>
{
    /// <summary>
    /// OData controller for the 'DailyLA1WellProductionCalculation' domain model.
    /// </summary>
    public DailyLA1WellProductionCalculationController(
        IGenericService<DailyLA1WellProductionCalculation> genericService,
        ILogger<DailyLA1WellProductionCalculationController> logger) : base(genericService, logger)
    {
    }
}
