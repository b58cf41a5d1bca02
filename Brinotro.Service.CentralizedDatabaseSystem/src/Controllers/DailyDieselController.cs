/*
 * Defines no actions itself. DailyDiesel endpoints, if any, come from ODataGenericControllerBase
 * with a long key, fed by the injected service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyDieselController : ODataGenericControllerBase<DailyDiesel, long>
{
    public DailyDieselController(IGenericService<DailyDiesel> genericService, ILogger<DailyDieselController> logger) : base(genericService, logger)
    {
    }
}
