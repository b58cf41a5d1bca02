/*
 * Exposes DailyBU1ST1WellProductionCalculation over OData, with all of its actions inherited from
 * the generic base controller keyed by long.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyBU1ST1WellProductionCalculationController : ODataGenericControllerBase<DailyBU1ST1WellProductionCalculation, long>
{
    /// <summary>
    /// No logic of its own; the injected service and logger go to the base.
    /// </summary>
    public DailyBU1ST1WellProductionCalculationController(IGenericService<DailyBU1ST1WellProductionCalculation> genericService, ILogger<DailyBU1ST1WellProductionCalculationController> logger)
        : base(genericService, logger)
    {
    }
}
