/*
 * Only forwards its injected service and logger. Any DailyFPSOFieldD endpoints are inherited from
 * ODataGenericControllerBase with a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyFPSOFieldDController : ODataGenericControllerBase<DailyFPSOFieldD, long>
{
    public DailyFPSOFieldDController(IGenericService<DailyFPSOFieldD> genericService, ILogger<DailyFPSOFieldDController> logger) : base(genericService, logger)
    {
    }
}
