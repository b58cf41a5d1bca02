/*
 * Binds the generic controller base to YearlyAverageReliabilityCalculation, handing it the
 * injected generic service and logger unchanged. All endpoints come from that base, since this
 * class declares none.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class YearlyAverageReliabilityCalculationController : ODataGenericControllerBase<YearlyAverageReliabilityCalculation>
{
    public YearlyAverageReliabilityCalculationController(IGenericService<YearlyAverageReliabilityCalculation> genericService, ILogger<YearlyAverageReliabilityCalculationController> logger) : base(genericService, logger)
    {
    }
}
