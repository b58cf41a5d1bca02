/*
 * Exposes DailyAvailabilityAndReliability over OData through the generic base controller, which is
 * given only the entity type argument here, unlike the sibling controllers.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyAvailabilityAndReliabilityController : ODataGenericControllerBase<DailyAvailabilityAndReliability>
{
    /// <summary>
    /// The service and logger are simply handed to the base constructor.
    /// </summary>
    public DailyAvailabilityAndReliabilityController(IGenericService<DailyAvailabilityAndReliability> genericService, ILogger<DailyAvailabilityAndReliabilityController> logger)
        : base(genericService, logger)
    {
    }
}
