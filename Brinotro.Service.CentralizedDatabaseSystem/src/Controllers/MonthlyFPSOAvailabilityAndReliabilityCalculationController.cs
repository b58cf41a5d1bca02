/*
 * Exposes MonthlyFPSOAvailabilityAndReliabilityCalculation records over OData by inheriting every
 * action from ODataGenericControllerBase, with the single type-argument form of that base.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyFPSOAvailabilityAndReliabilityCalculationController : ODataGenericControllerBase<MonthlyFPSOAvailabilityAndReliabilityCalculation>
{
    /// <summary>
    /// Passes the injected generic service and logger straight to the base.
    /// </summary>
    public MonthlyFPSOAvailabilityAndReliabilityCalculationController(IGenericService<MonthlyFPSOAvailabilityAndReliabilityCalculation> genericService, ILogger<MonthlyFPSOAvailabilityAndReliabilityCalculationController> logger) : base(genericService, logger)
    {
    }
}
