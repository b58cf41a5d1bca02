/*
 * Binds the generic controller base to YearlyTargetCalculation, passing it the injected generic
 * service and logger. This class adds no members, so all endpoints come from that base.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class YearlyTargetCalculationController : ODataGenericControllerBase<YearlyTargetCalculation>
{
    public YearlyTargetCalculationController(IGenericService<YearlyTargetCalculation> genericService, ILogger<YearlyTargetCalculationController> logger) : base(genericService, logger)
    {
    }
}
