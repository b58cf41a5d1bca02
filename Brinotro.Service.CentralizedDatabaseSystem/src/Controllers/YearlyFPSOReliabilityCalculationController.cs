/*
 * Ties the generic controller base to YearlyFPSOReliabilityCalculation, forwarding the injected
 * generic service and logger unchanged. This class declares nothing else, so the base supplies
 * every action.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class YearlyFPSOReliabilityCalculationController : ODataGenericControllerBase<YearlyFPSOReliabilityCalculation>
{
    public YearlyFPSOReliabilityCalculationController(IGenericService<YearlyFPSOReliabilityCalculation> genericService, ILogger<YearlyFPSOReliabilityCalculationController> logger) : base(genericService, logger)
    {
    }
}
