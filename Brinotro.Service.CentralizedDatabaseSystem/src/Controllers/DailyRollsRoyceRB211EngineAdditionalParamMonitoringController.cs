/*
 * Gives daily RB211 engine additional parameter monitoring records the OData endpoints of the
 * generic base controller, passing the entity type twice with long between and forwarding the
 * injected service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Core.ServiceCore.Controllers;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyRollsRoyceRB211EngineAdditionalParamMonitoringController : ODataGenericControllerBase<
    DailyRollsRoyceRB211EngineAdditionalParamMonitoring,
    long,
    DailyRollsRoyceRB211EngineAdditionalParamMonitoring>
{
    public DailyRollsRoyceRB211EngineAdditionalParamMonitoringController(
        Core.Domain.OData.Services.IGenericService<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> genericService,
        ILogger<DailyRollsRoyceRB211EngineAdditionalParamMonitoringController> logger) : base(genericService,
        logger)
    {
    }
}
