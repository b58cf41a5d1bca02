/*
 * Exposes DailyBU2WellProductionCalculation over OData, leaving every action to the generic base
 * controller with a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyBU2WellProductionCalculationController : ODataGenericControllerBase<DailyBU2WellProductionCalculation, long>
{
    /// <summary>
    /// Forwards the injected service and logger unchanged to the base class.
    /// </summary>
    public DailyBU2WellProductionCalculationController(IGenericService<DailyBU2WellProductionCalculation> genericService, ILogger<DailyBU2WellProductionCalculationController> logger)
        : base(genericService, logger)
    {
    }
}
