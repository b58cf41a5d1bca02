/*
 * Serves GasCompositionEvent entities through the shared generic OData controller base, keyed by
 * long, and adds no routes of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class GasCompositionEventController : ODataGenericControllerBase<GasCompositionEvent, long>
{
    /// <summary>
    /// Hands both dependencies to the base unchanged.
    /// </summary>
    public GasCompositionEventController(IGenericService<GasCompositionEvent> genericService, ILogger<GasCompositionEventController> logger) : base(genericService, logger)
    {
    }
}
