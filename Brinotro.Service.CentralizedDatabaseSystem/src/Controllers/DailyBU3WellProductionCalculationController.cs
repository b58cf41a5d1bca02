/*
 * Exposes DailyBU3WellProductionCalculation over OData, relying fully on the generic base
 * controller with a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyBU3WellProductionCalculationController : ODataGenericControllerBase<DailyBU3WellProductionCalculation, long>
{
    /// <summary>
    /// Only hands the injected service and logger to the base constructor.
    /// </summary>
    public DailyBU3WellProductionCalculationController(IGenericService<DailyBU3WellProductionCalculation> genericService, ILogger<DailyBU3WellProductionCalculationController> logger)
        : base(genericService, logger)
    {
    }
}
