/*
 * Serves FaultDetectionUserConfiguration through the shared generic OData controller base, with
 * long keys and the entity type as the third type argument, and adds no routes of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class FaultDetectionUserConfigurationController : ODataGenericControllerBase<FaultDetectionUserConfiguration, long, FaultDetectionUserConfiguration>
{
    public FaultDetectionUserConfigurationController(IGenericService<FaultDetectionUserConfiguration> genericService, ILogger<FaultDetectionUserConfigurationController> logger) : base(genericService, logger)
    {
    }
}
