/*
 * Serves FaultDetectionTask entities through the shared generic OData controller base, keyed by
 * long, and adds no routes of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class FaultDetectionTaskController : ODataGenericControllerBase<FaultDetectionTask, long>
{
    /// <summary>
    /// Passes the generic service and the logger straight to the base.
    /// </summary>
    public FaultDetectionTaskController(IGenericService<FaultDetectionTask> genericService, ILogger<FaultDetectionTaskController> logger) : base(genericService, logger)
    {
    }
}
