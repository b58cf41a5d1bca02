/*
 * Exposes MonthlyHIPAvailabilityAndReliabilityCalculation records over OData using the
 * one-argument ODataGenericControllerBase, so every action is inherited.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyHIPAvailabilityAndReliabilityCalculationController : ODataGenericControllerBase<MonthlyHIPAvailabilityAndReliabilityCalculation>
{
    /// <summary>
    /// Hands the injected generic service and category-typed logger to the base without change.
    /// </summary>
    public MonthlyHIPAvailabilityAndReliabilityCalculationController(IGenericService<MonthlyHIPAvailabilityAndReliabilityCalculation> genericService, ILogger<MonthlyHIPAvailabilityAndReliabilityCalculationController> logger) : base(genericService, logger)
    {
    }
}
